/*
 * Copies one file in chunks of 1 MiB, adding each chunk's size to the UploadObject's SendFileSize
 * so a caller can show progress. The cancellation token is checked before every read. The result
 * is one of three statuses: any exception from opening, reading or writing becomes Failed with its
 * message. A partly written destination is left for the caller to remove.
 */
using System;
using System.IO;
using System.Threading;

namespace com.drarinix.windows.QuaStation.cls
{
    /// <summary>
    /// 進捗付きのファイルコピー（CopyFileExの進捗ルーチンと同様に、分割してコピーする）
    /// </summary>
    public class CopyFileExWrapper
    {
        /// <summary>
        /// コピー結果
        /// </summary>
        public enum ResultStatus
        {
            Success,    //成功
            Failed,     //失敗
            Stoped      //中止
        }

        /// <summary>
        /// 1回にコピーするサイズ
        /// </summary>
        private const int CHUNK_SIZE = 1024 * 1024;

        /// <summary>
        /// 中止の通知
        /// </summary>
        private CancellationToken CancelToken;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cancelToken">中止の通知</param>
        public CopyFileExWrapper(CancellationToken cancelToken)
        {
            CancelToken = cancelToken;
        }

        /// <summary>
        /// コピーする
        /// </summary>
        /// <param name="src">コピー元</param>
        /// <param name="dst">コピー先</param>
        /// <param name="item">進捗を記録するファイル</param>
        /// <param name="overwrite">上書きするか</param>
        /// <param name="errorMessage">失敗時のエラー内容</param>
        public ResultStatus CopyStart(string src, string dst, UploadObject item, bool overwrite, out string errorMessage)
        {
            errorMessage = "";
            try
            {
                // With overwrite false, FileMode.CreateNew throws when dst exists, and the catch
                // turns that into Failed.
                using (FileStream input = new FileStream(src, FileMode.Open, FileAccess.Read))
                using (FileStream output = new FileStream(dst, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write))
                {
                    byte[] buffer = new byte[CHUNK_SIZE];
                    // Reset so the count for this item starts from zero.
                    item.SendFileSize = 0;
                    while (true)
                    {
                        // Checked before each chunk, so cancellation takes effect within at most
                        // one 1 MiB chunk.
                        if (CancelToken.IsCancellationRequested)
                        {
                            // 中途ファイルは呼び出し元が削除するので、送信済みバイト数も戻す
                            item.SendFileSize = 0;
                            return ResultStatus.Stoped;
                        }
                        int read = input.Read(buffer, 0, buffer.Length);
                        // Read returns 0 only at end of file. For example, a 2.5 MiB file takes
                        // reads of 1, 1 and 0.5 MiB, then a fourth read returning 0.
                        if (read == 0)
                        {
                            return ResultStatus.Success;
                        }
                        output.Write(buffer, 0, read);
                        // After Success this total equals the source length.
                        item.SendFileSize += read;
                    }
                }
            }
            catch (Exception e)
            {
                // SendFileSize is not reset here, so it keeps the bytes written before the error.
                errorMessage = e.Message;
                return ResultStatus.Failed;
            }
        }
    }
}
