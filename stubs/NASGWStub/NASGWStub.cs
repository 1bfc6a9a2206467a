// スタンドイン：NASGW（NASゲートウェイ）の代わりにこのマシンで動くもの。本物の機器ではない。
// 127.0.0.1 で SSDP の M-SEARCH に答え（デバイスIDごとに1つの応答）、各デバイスの共有フォルダを
// ローカルのフォルダに置き、共有フォルダが受け付けるアカウントを .account に残し（net のスタンドインが読む）、
// "KTS31-<id>" を 127.0.0.1 に名前解決できるようにし、プログラムの設定（検索先・共有フォルダのパス）を自身に向ける。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using com.drarinix.windows.QuaStation;

namespace NASGWStub
{
    public class GatewayStub : IDisposable
    {
        private readonly UdpClient socket;
        private readonly List<string> ids;
        private readonly bool silent;

        /// <param name="port">M-SEARCH を受け付ける 127.0.0.1 のポート</param>
        /// <param name="folder">共有フォルダを置くフォルダ</param>
        /// <param name="userId">共有フォルダが受け付けるID</param>
        /// <param name="password">共有フォルダが受け付けるパスワード</param>
        /// <param name="ids">デバイスID</param>
        /// <param name="silent">true なら検索に答えない（手動入力でのみ見つかる）</param>
        public GatewayStub(int port, string folder, string userId, string password, IEnumerable<string> ids, bool silent)
        {
            this.ids = ids.ToList();
            this.silent = silent;
            folder = Path.GetFullPath(folder);
            foreach (string id in this.ids)
            {
                Directory.CreateDirectory(Path.Combine(folder, id));
                AddHost(Constract.HOST_PREFIX + id);
            }
            File.WriteAllText(Path.Combine(folder, ".account"), userId + "\n" + password + "\n");

            var helper = new ApplicationHelper();
            helper.SetRegistoryValue(Constract.REG_KEY_SEARCH_ADDRESS, "127.0.0.1:" + port);
            helper.SetRegistoryValue(Constract.REG_KEY_SHARED_PATH, Path.Combine(folder, "{0}"));

            socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(Answer) { IsBackground = true }.Start();
        }

        /// <summary>/etc/hosts に 127.0.0.1 のホスト名が無ければ加える</summary>
        private static void AddHost(string host)
        {
            const string hosts = "/etc/hosts";
            if (!File.ReadAllLines(hosts).Any(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Contains(host)))
            {
                File.AppendAllText(hosts, "127.0.0.1 " + host + "\n");
            }
        }

        /// <summary>M-SEARCH ごとに、デバイスIDごとの応答を返す</summary>
        private void Answer()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    string request = Encoding.ASCII.GetString(socket.Receive(ref from));
                    if (silent || !request.StartsWith("M-SEARCH"))
                        continue;
                    foreach (string id in ids)
                    {
                        // A UPnP search response must carry LOCATION, but this one sends only
                        // CACHE-CONTROL, ST and USN, one reply per ID.
                        byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nST: upnp:rootdevice\r\nUSN: uuid:" + id + "::upnp:rootdevice\r\n\r\n");
                        socket.Send(reply, reply.Length, from);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
        }

        public void Dispose()
        {
            socket.Close();
        }
    }
}
