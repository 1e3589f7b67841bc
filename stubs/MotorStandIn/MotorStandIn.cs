// モーターの代役（スタブ）：実機のモーターの代わりに擬似端末を開き、そのパスを表示して、モーターとして応答する小さなコンソールプログラム。
// 受け取ったコマンドを一つずつ表示し、記録開始から記録終了までのコマンドを、その番号のタスクセットとして覚える。
// タスクセットの読出には、覚えたコマンドを順に送り返す（決まった答えは無く、返すのは記録したものだけ）。
//
// 通信（ドライバー src/KeiganMotor_USB.cs と共通）
//   パケット：[長さ n][n バイト]（長さは、それに続くバイト数）。数値はビッグエンディアン
//   ドライバー → モーター：[コマンド][ID 上位][ID 下位][データ]
//     0xA0 タスクセットの記録開始（データ：タスクセット番号 uint16）
//     0xA1 タスクセットの記録終了
//     0xA2 タスクセットの読出（データ：タスクセット番号 uint16）
//     ほかはタスクのコマンド（記録中なら記録する）
//   モーター → ドライバー：[0x40][タスクセットの大きさ uint32][記録したコマンド]
//     読出のとき、記録したコマンドを一つずつ順に。タスクセットの大きさは、記録したコマンドのバイト数の合計
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace MotorStandIn
{
    public class Motor
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        const int O_RDWR = 2;
        const int O_NOCTTY = 0x100;

        readonly int master;
        // 擬似端末のパス（ドライバーが開くポート名）
        public readonly string PortName;
        readonly Dictionary<ushort, List<byte[]>> tasksets = new Dictionary<ushort, List<byte[]>>();
        List<byte[]> recording;

        public Motor()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            grantpt(master);
            unlockpt(master);
            PortName = Marshal.PtrToStringAnsi(ptsname(master));
            // 端末側を開いたままにして、ドライバーが閉じても読込が失敗しないようにする
            open(PortName, O_RDWR | O_NOCTTY);
        }

        static void Main()
        {
            Motor motor = new Motor();
            Console.WriteLine(motor.PortName);
            motor.Run();
        }

        // コマンドを読んで応答する
        public void Run()
        {
            while (true)
            {
                byte[] frame = Read(Read(1)[0]);
                Console.WriteLine(BitConverter.ToString(frame));
                ushort number = (ushort)(frame.Length >= 5 ? frame[3] << 8 | frame[4] : 0);
                switch (frame[0])
                {
                    case 0xA0:
                        recording = tasksets[number] = new List<byte[]>();
                        break;
                    case 0xA1:
                        recording = null;
                        break;
                    case 0xA2:
                        SendTaskSet(tasksets.ContainsKey(number) ? tasksets[number] : new List<byte[]>());
                        break;
                    default:
                        recording?.Add(frame);
                        break;
                }
            }
        }

        void SendTaskSet(List<byte[]> taskset)
        {
            uint size = (uint)taskset.Sum(task => task.Length);
            foreach (byte[] task in taskset)
            {
                byte[] packet = new byte[] { (byte)(task.Length + 5), 0x40, (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size }.Concat(task).ToArray();
                write(master, packet, (IntPtr)packet.Length);
            }
        }

        byte[] Read(int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count; )
            {
                byte[] part = new byte[count - done];
                int n = (int)read(master, part, (IntPtr)part.Length);
                if (n <= 0)
                {
                    throw new InvalidOperationException("擬似端末を読めません");
                }
                Array.Copy(part, 0, buffer, done, n);
                done += n;
            }
            return buffer;
        }
    }
}
