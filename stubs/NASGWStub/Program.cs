// スタンドイン：NASGW の起動。使い方は README を参照。
using System;
using System.Linq;
using System.Threading;

namespace NASGWStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            bool silent = args.Contains("--silent");
            args = args.Where(a => a != "--silent").ToArray();
            if (args.Length < 4)
            {
                Console.Error.WriteLine("使い方: NASGWStub.exe <ポート> <フォルダ> <ID> <パスワード> [--silent] <デバイスID>...");
                return 1;
            }
            using (new GatewayStub(int.Parse(args[0]), args[1], args[2], args[3], args.Skip(4), silent))
            {
                Console.WriteLine("NASGW スタンドイン: 127.0.0.1:{0}, {1}", args[0], string.Join(" ", args.Skip(4)));
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
