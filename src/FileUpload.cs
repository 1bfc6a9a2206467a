/*
 * Builds and tracks a batch of files to upload to one NASGW share. CreateUploadObject expands
 * files and folders into UploadObject entries whose destinations sit under the device's shared
 * path, and it marks entries whose destination already exists. The caller then fills in each
 * entry's sent flag, byte count and time, which the progress methods sum into remaining bytes, a
 * percentage and an estimated time left. Before a file is overwritten, its destination can be
 * moved into a temporary folder on the share, named by the entry's list index. It can later be
 * restored, or the whole folder deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace com.drarinix.windows.QuaStation
{
    /// <summary>
    /// ファイルアップロードの管理
    /// </summary>
    public class FileUpload
    {
        /// <summary>
        /// 同名ファイルがある場合の処理
        /// </summary>
        public enum OverlapCopyType
        {
            NONE,       //未選択
            DoNot,      //スキップ
            OverWrite,  //上書き保存
            ReName      //両方とも保存
        }

        /// <summary>
        /// NASGWのクラスタサイズ
        /// </summary>
        private const long CLUSTER_SIZE = 4096;

        /// <summary>
        /// 上書き前のファイルを退避する一時フォルダ名
        /// </summary>
        private const string TMP_DIR_NAME = ".QuaStationTmp";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="obj">アップロード先のNASGW</param>
        public FileUpload(NASGWObject obj)
        {
            NASGWObject = obj;
        }

        /// <summary>
        /// アップロード先のNASGW
        /// </summary>
        public NASGWObject NASGWObject { get; }

        /// <summary>
        /// アップロードするファイル
        /// </summary>
        public List<UploadObject> Items { get; } = new List<UploadObject>();

        /// <summary>
        /// 次回以降の重複時の処理（nullなら毎回確認する）
        /// </summary>
        public OverlapCopyType? NextSelect { get; set; }

        /// <summary>
        /// ファイル数
        /// </summary>
        public int AllFileCount
        {
            get
            {
                return Items.Count;
            }
        }

        /// <summary>
        /// 合計サイズ（バイト）
        /// </summary>
        public long AllFileSize
        {
            get
            {
                return Items.Sum(a => a.Info.Length);
            }
        }

        /// <summary>
        /// NASGW上で使う合計サイズ（クラスタ単位に切り上げ）
        /// </summary>
        public long AllFileRealSize
        {
            get
            {
                // Rounds each file up to a whole 4096-byte cluster before summing. A 1-byte file
                // counts as 4096, a 4097-byte file as 8192, and an empty file as 0.
                return Items.Sum(a => (a.Info.Length + CLUSTER_SIZE - 1) / CLUSTER_SIZE * CLUSTER_SIZE);
            }
        }

        /// <summary>
        /// 一時フォルダのパス
        /// </summary>
        private string TmpDir
        {
            get
            {
                return Path.Combine(NASGWObject.SharedPath, TMP_DIR_NAME);
            }
        }

        /// <summary>
        /// アップロードするファイルの一覧を作る
        /// </summary>
        /// <param name="paths">ファイル・フォルダのパス</param>
        /// <param name="add">falseなら一覧を作り直す</param>
        public void CreateUploadObject(List<string> paths, bool add)
        {
            // When add is false the previous list is dropped. When it is true the new paths are
            // appended, and duplicates are not filtered out.
            if (!add)
            {
                Items.Clear();
            }

            string sharedPath = NASGWObject.SharedPath;
            foreach (string path in paths)
            {
                // A path that is neither an existing file nor an existing folder is skipped. A
                // single file goes to the share root under its own name.
                if (File.Exists(path))
                {
                    AddItem(path, Path.Combine(sharedPath, Path.GetFileName(path)));
                }
                else if (Directory.Exists(path))
                {
                    // フォルダはサブフォルダの構成ごとアップロードする
                    string root = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
                    // The trailing separator is trimmed so that GetFileName returns the folder's
                    // own name. For C:\data\photos\ the root is C:\data\photos and the copy root
                    // is the share plus photos.
                    string copyRoot = Path.Combine(sharedPath, Path.GetFileName(root));
                    foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                    {
                        // Keeps the part after the root and its separator, so
                        // C:\data\photos\trip\a.jpg becomes <share>\photos\trip\a.jpg. Empty
                        // folders add no entries.
                        AddItem(file, Path.Combine(copyRoot, file.Substring(root.Length + 1)));
                    }
                }
            }
        }

        /// <summary>
        /// ファイルを一覧に加える
        /// </summary>
        private void AddItem(string path, string copyToPath)
        {
            // SendOverlapFlg is set once, from the destination as it is when the entry is created.
            Items.Add(new UploadObject
            {
                OriginalPath = path,
                Info = new FileInfo(path),
                CopyToPath = copyToPath,
                SendOverlapFlg = File.Exists(copyToPath),
            });
        }

        /// <summary>
        /// 未送信のバイト数
        /// </summary>
        public long GetUnsendFileCapacity()
        {
            // Each unfinished file adds its length minus the bytes already sent, so a half-sent 10
            // MB file adds 5 MB.
            return Items.Where(a => !a.SendFlg).Sum(a => a.Info.Length - a.SendFileSize);
        }

        /// <summary>
        /// 未送信のファイル数
        /// </summary>
        public int GetUnsendFileCount()
        {
            return Items.Count(a => !a.SendFlg);
        }

        /// <summary>
        /// 送信率（0～100）
        /// </summary>
        public int GetSendParsent()
        {
            long allFileSize = AllFileSize;
            if (allFileSize == 0)
            {
                // A batch whose files are all empty would divide by zero. It reports 100 when
                // every entry is sent and 0 otherwise, which includes an empty list.
                return GetUnsendFileCount() == 0 ? 100 : 0;
            }
            // Example: 200 bytes in total with 50 unsent gives 150*100/200 = 75. Integer division
            // rounds down.
            return (int)((allFileSize - GetUnsendFileCapacity()) * 100 / allFileSize);
        }

        /// <summary>
        /// 残り時間（秒）。送信済みファイルの速度から求め、送信済みがなければ0
        /// </summary>
        public long GetSendTimeLeft()
        {
            // Only finished entries with a recorded time feed the rate, so the estimate stays 0
            // until the first file completes.
            var sent = Items.Where(a => a.SendFlg && a.SendTime > 0);
            long sentTime = sent.Sum(a => a.SendTime);
            // The estimate is unsent bytes times sent microseconds over sent bytes, converted to
            // seconds. For example, 10 MB sent in 2,000,000 µs with 50 MB unsent gives 10 seconds.
            if (sentTime == 0)
            {
                return 0;
            }
            // SendTimeはマイクロ秒
            return (long)((double)GetUnsendFileCapacity() * sentTime / sent.Sum(a => a.Info.Length) / 1000000);
        }

        /// <summary>
        /// 上書きされるファイルを一時フォルダに退避する
        /// </summary>
        public void MoveFileToTempDir(UploadObject item)
        {
            Directory.CreateDirectory(TmpDir);
            // The backup is named by the entry's index in Items, so Items must not be reordered or
            // changed between this move and the restore or delete.
            File.Move(item.CopyToPath, GetTmpPath(item));
        }

        /// <summary>
        /// 一時フォルダに退避したファイルを元に戻す
        /// </summary>
        public void ResumeFileToTmpDir(UploadObject item)
        {
            // 書き戻し済み（退避ファイルなし）の場合は何もしない
            if (!File.Exists(GetTmpPath(item)))
            {
                return;
            }
            // The uploaded destination is deleted first because File.Move fails when the target
            // already exists.
            File.Delete(item.CopyToPath);
            File.Move(GetTmpPath(item), item.CopyToPath);
        }

        /// <summary>
        /// 一時フォルダを削除する
        /// </summary>
        public void DeleteTmpDir()
        {
            if (Directory.Exists(TmpDir))
            {
                Directory.Delete(TmpDir, true);
            }
        }

        /// <summary>
        /// 退避先のパス
        /// </summary>
        private string GetTmpPath(UploadObject item)
        {
            // Example: the third entry is backed up as <share>\.QuaStationTmp\2.
            return Path.Combine(TmpDir, Items.IndexOf(item).ToString());
        }
    }

    /// <summary>
    /// アップロードするファイル
    /// </summary>
    public class UploadObject
    {
        /// <summary>
        /// 元のパス
        /// </summary>
        public string OriginalPath { get; set; }

        /// <summary>
        /// 元のファイル情報
        /// </summary>
        public FileInfo Info { get; set; }

        /// <summary>
        /// アップロード先のパス
        /// </summary>
        public string CopyToPath { get; set; }

        /// <summary>
        /// アップロード先に同名のファイルがある
        /// </summary>
        public bool SendOverlapFlg { get; set; }

        /// <summary>
        /// 送信済み
        /// </summary>
        public bool SendFlg { get; set; }

        /// <summary>
        /// 同名のファイルがある場合の処理
        /// </summary>
        public FileUpload.OverlapCopyType OverlapSel { get; set; }

        /// <summary>
        /// 送信時間（マイクロ秒）
        /// </summary>
        public long SendTime { get; set; }

        /// <summary>
        /// 送信速度
        /// </summary>
        public long SendSpeed { get; set; }

        /// <summary>
        /// 送信中のファイルの送信済みバイト数
        /// </summary>
        public long SendFileSize { get; set; }
    }
}
