/*
 * Drives one motor over a serial port: each public command method builds one frame through Send
 * and writes it at once. A background thread reads length-prefixed replies for as long as the port
 * is open. It raises TaskReceived only for 0x40 replies, splitting out the task-set size, the task
 * bytes, the command and the ID.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace KMQuick
{
	// KeiganMotor_USB：USB シリアルポートで接続したモーターのドライバー
	// コマンドは [長さ][コマンド][ID 上位][ID 下位][データ] で書き込む（長さは、それに続くバイト数）。
	// 数値はビッグエンディアン、角度はラジアンの float で送る。
	// タスクセットの読出の応答は [長さ][0x40][タスクセットの大きさ uint32][タスクのコマンド] で一つずつ届く
	// （通信の全体は stubs/MotorStandIn/MotorStandIn.cs の先頭に書いてある）。
	public class KeiganMotor_USB
	{
		// LED の点灯状態（LED ランプのコンボボックスの並び順）
		public enum LedState : byte
		{
			OFF = 0,	// 消灯
			ON = 1,		// 点灯
			BLINK = 2	// 点滅
		}

		//------ フィールド ------
		public SerialPort serialPort;

		// タスクセットの読出で届いたタスク（タスクセットの大きさ、タスクの長さ、タスク、コマンド、ID）。受信スレッドで呼ばれる
		public event Action<UInt32, byte, byte[], byte, ushort> TaskReceived;

		//------ コンストラクタ ------
		public KeiganMotor_USB(string portName)
		{
			// 115200 baud. Open throws for a missing or busy port, which the caller reports.
			serialPort = new SerialPort(portName, 115200);
			serialPort.Open();
			// Mono では DataReceived が起きないので、受信はスレッドで読む
			new Thread(ReceiveLoop) { IsBackground = true }.Start();
		}

		//------ メソッド ------

		// コマンドを書き込む
		private void Send(byte cmd, ushort id, params byte[] data)
		{
			// The length byte counts the command, the two ID bytes and the data: Acc's 4-byte
			// float gives length 7 in an 8-byte frame. The longest data here is 12 bytes, giving
			// length 15.
			byte[] frame = new byte[] { (byte)(data.Length + 3), cmd }.Concat(TSDecoder.UInt16ToBytes(id)).Concat(data).ToArray();
			serialPort.Write(frame, 0, frame.Length);
		}

		// 受信：ポートが閉じられるまで応答を読む
		private void ReceiveLoop()
		{
			try
			{
				while (true)
				{
					// The first Receive reads the length byte, the second reads exactly that many
					// bytes, so packet[0] is the reply's command.
					byte[] packet = Receive(Receive(1)[0]);
					if (packet[0] == 0x40 && TaskReceived != null)
					{
						// Skipping 0x40 and the 4-byte size leaves the recorded task: its command,
						// its two ID bytes, then its data.
						byte[] task = packet.Skip(5).ToArray();
						TaskReceived(TSDecoder.BytesToUInt32(packet.Skip(1).Take(4).ToArray()), (byte)task.Length, task, task[0], TSDecoder.BytesToUInt16(task.Skip(1).Take(2).ToArray()));
					}
				}
			}
			catch (Exception)
			{
				// ポートが閉じられた
			}
		}

		private byte[] Receive(int count)
		{
			byte[] buffer = new byte[count];
			// Read may return fewer bytes than asked, so this loops until count bytes are in; it
			// throws once the port closes.
			for (int done = 0; done < count; )
			{
				done += serialPort.Read(buffer, done, count - done);
			}
			return buffer;
		}

		// 度をラジアンにして送る
		private static byte[] DegreeToBytes(float degree)
		{
			// 90 degrees becomes 1.5708 radians before encoding.
			return TSDecoder.FloatToBytes(degree * (float)Math.PI / 180);
		}

		// タスクセットの記録開始（この後のコマンドを、その番号のタスクセットとして記録する）
		public void StartRecordingTaskSet(ushort index)
		{
			// Recording commands use ID 0; only task commands carry the caller's ID.
			Send(0xA0, 0, TSDecoder.UInt16ToBytes(index));
		}

		// タスクセットの記録終了
		public void StopRecordingTaskSet()
		{
			Send(0xA1, 0);
		}

		// タスクセットの読出（記録したコマンドが TaskReceived で一つずつ届く）
		public void GetTaskSet(ushort index)
		{
			Send(0xA2, 0, TSDecoder.UInt16ToBytes(index));
		}

		// 動作許可
		public void EnableActionTask(ushort id)
		{
			Send(0x6B, id);
		}

		// 絶対位置に移動
		public void MoveToPositionDegree(float degree, ushort id)
		{
			Send(0x66, id, DegreeToBytes(degree));
		}

		// 相対位置に移動
		public void MoveByDistanceDegree(float degree, ushort id)
		{
			Send(0x68, id, DegreeToBytes(degree));
		}

		// 絶対位置に移動（完了待ち）
		public void MoveToPositionDegreeWait(float degree, ushort id)
		{
			Send(0x76, id, DegreeToBytes(degree));
		}

		// 相対位置に移動（完了待ち）
		public void MoveByDistanceDegreeWait(float degree, ushort id)
		{
			Send(0x78, id, DegreeToBytes(degree));
		}

		// LED の点灯状態と色
		public void Led(LedState state, byte red, byte green, byte blue, ushort id)
		{
			// Data is the state byte followed by red, green and blue.
			Send(0xE0, id, (byte)state, red, green, blue);
		}

		// 加速度 [rad/s^2]
		public void Acc(float acc, ushort id)
		{
			Send(0x07, id, TSDecoder.FloatToBytes(acc));
		}

		// 減速度 [rad/s^2]
		public void Dec(float dec, ushort id)
		{
			Send(0x08, id, TSDecoder.FloatToBytes(dec));
		}

		// 指定時間待機 [ms]
		public void WaitQueue(UInt32 waitMs, ushort id)
		{
			Send(0x92, id, TSDecoder.UInt32ToBytes(waitMs));
		}

		// デジタル入力検知まで待機（タイムアウト [ms]、0 は無制限）
		public void WaitQueueUntilInput(byte pin, byte edge, UInt32 timeoutMs, byte pin2, byte edge2, byte pin3, byte edge3, byte pin4, byte edge4, ushort id)
		{
			// Data is 12 bytes: pin, edge, the 4-byte timeout, then three pin and edge pairs.
			Send(0x96, id, new byte[] { pin, edge }.Concat(TSDecoder.UInt32ToBytes(timeoutMs)).Concat(new byte[] { pin2, edge2, pin3, edge3, pin4, edge4 }).ToArray());
		}

		// 無線イベント受信まで待機（タイムアウト [ms]、0 は無制限）
		public void WaitQueueUntilRadioRXEvent(UInt32 eventNum, UInt32 timeoutMs, ushort id)
		{
			Send(0x98, id, TSDecoder.UInt32ToBytes(eventNum).Concat(TSDecoder.UInt32ToBytes(timeoutMs)).ToArray());
		}
	}
}
