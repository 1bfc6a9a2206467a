/*
 * Represents one discovered device by its uuid and derives its host name and shared-folder path
 * from it. The path format is read from the registry on each access, and the uuid is filled into
 * its {0} placeholder.
 */
using System.IO;
using System.Linq;

namespace com.drarinix.windows.QuaStation
{
    /// <summary>
    /// NASGWの情報
    /// </summary>
    public class NASGWObject
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="uuid">デバイスID</param>
        public NASGWObject(string uuid)
        {
            Uuid = uuid;
        }

        /// <summary>
        /// デバイスID
        /// </summary>
        public string Uuid { get; }

        /// <summary>
        /// ホスト名
        /// </summary>
        public string HostName
        {
            get
            {
                return Constract.HOST_PREFIX + Uuid;
            }
        }

        /// <summary>
        /// 共有フォルダのパス
        /// </summary>
        public string SharedPath
        {
            get
            {
                string format = new ApplicationHelper().GetRegistoryValue(Constract.REG_KEY_SHARED_PATH).Value ?? Constract.DEFAULT_SHARED_PATH;
                // With the default format and a uuid of abc, this gives \\KTS31-abc\share.
                return string.Format(format, Uuid);
            }
        }

        /// <summary>
        /// 共有フォルダのドライブ情報を取得する
        /// </summary>
        public DriveInfo GetInfomation()
        {
            // 共有フォルダを含むドライブのうち、最も深いもの
            string path = Path.GetFullPath(SharedPath);
            // Picks the drive whose root name is the longest prefix of the full shared path. First
            // needs at least one drive to match.
            return DriveInfo.GetDrives()
                .Where(d => path.StartsWith(d.Name))
                .OrderByDescending(d => d.Name.Length)
                .First();
        }
    }
}
