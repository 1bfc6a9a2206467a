/*
 * Finds NASGW devices on the local network with SSDP. One M-SEARCH request goes over UDP to the
 * configured or default address, and every reply received during the fixed wait is scanned for a
 * USN uuid. Each distinct uuid becomes a NASGWObject, in the order it was first heard; replies
 * without one are ignored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace com.drarinix.windows.QuaStation
{
    /// <summary>
    /// NASGWの検索
    /// </summary>
    public class NASGWControl
    {
        /// <summary>
        /// SSDPでネットワーク上のNASGWを検索する
        /// </summary>
        /// <returns>見つかった順のNASGW（見つからなければ空）</returns>
        public List<NASGWObject> DitectionMono()
        {
            string address = new ApplicationHelper().GetRegistoryValue(Constract.REG_KEY_SEARCH_ADDRESS).Value ?? Constract.DEFAULT_SEARCH_ADDRESS;
            // The address is split on the colon into host and port. The host must be an IP
            // literal, because IPAddress.Parse does no name lookup.
            string[] hostPort = address.Split(':');
            IPEndPoint target = new IPEndPoint(IPAddress.Parse(hostPort[0]), int.Parse(hostPort[1]));

            List<NASGWObject> result = new List<NASGWObject>();
            // Captures the uuid after USN: up to the next colon or whitespace, so uuid:abc::urn:x
            // yields abc. Multiline lets ^ match at any header line.
            Regex usn = new Regex(@"^USN:\s*uuid:([^:\s]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
            {
                string search = "M-SEARCH * HTTP/1.1\r\n"
                    + "HOST: " + address + "\r\n"
                    + "MAN: \"ssdp:discover\"\r\n"
                    + "MX: 2\r\n"
                    + "ST: ssdp:all\r\n\r\n";
                byte[] data = Encoding.ASCII.GetBytes(search);
                client.Send(data, data.Length, target);

                // 待ち時間の間、応答を受け取る
                Stopwatch watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < Constract.SEARCH_WAIT_TIME)
                {
                    // The timeout shrinks to the time that is left but never reaches 0, which
                    // would mean wait forever. A timeout raises SocketException, and the loop
                    // condition then ends the search.
                    client.Client.ReceiveTimeout = (int)Math.Max(1, Constract.SEARCH_WAIT_TIME - watch.ElapsedMilliseconds);
                    IPEndPoint from = null;
                    byte[] reply;
                    try
                    {
                        reply = client.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }

                    Match match = usn.Match(Encoding.UTF8.GetString(reply));
                    // 重複は除く
                    if (match.Success && !result.Any(o => o.Uuid == match.Groups[1].Value))
                    {
                        result.Add(new NASGWObject(match.Groups[1].Value));
                    }
                }
            }
            return result;
        }
    }
}
