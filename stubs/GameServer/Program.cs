/*
 * Entry point of the stand-in game server (not the real game): mono GameServer.exe <port> <data.json>.
 * It loads the data file, listens on 127.0.0.1:<port> and runs until the process is ended.
 */
using System;
using System.Threading;

namespace IdleAdventure.Stubs
{
    public class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 2 || !Int32.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("用法: mono GameServer.exe <端口> <数据文件.json>");
                return 1;
            }
            GameServer server = new GameServer(args[1]);
            server.Start(port);
            Console.WriteLine("GameServer 已启动: http://127.0.0.1:{0}/ 数据文件 {1}", port, args[1]);
            // 没有标准输入时也要一直运行
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
