using System;
using System.IO.Ports;
using System.Linq;

namespace KMQuick
{
	// KeiganMotor_USB：USB シリアルポートで接続したモーターのドライバー
	// コマンドは [長さ][コマンド][ID 上位][ID 下位][データ] で書き込む（長さは、それに続くバイト数）。
	// 数値はビッグエンディアン、角度はラジアンの float で送る。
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

		//------ コンストラクタ ------
		public KeiganMotor_USB(string portName)
		{
			serialPort = new SerialPort(portName, 115200);
			serialPort.Open();
		}

		//------ メソッド ------

		// コマンドを書き込む
		private void Send(byte cmd, ushort id, params byte[] data)
		{
			byte[] frame = new byte[] { (byte)(data.Length + 3), cmd }.Concat(TSDecoder.UInt16ToBytes(id)).Concat(data).ToArray();
			serialPort.Write(frame, 0, frame.Length);
		}

		// 度をラジアンにして送る
		private static byte[] DegreeToBytes(float degree)
		{
			return TSDecoder.FloatToBytes(degree * (float)Math.PI / 180);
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
			Send(0x96, id, new byte[] { pin, edge }.Concat(TSDecoder.UInt32ToBytes(timeoutMs)).Concat(new byte[] { pin2, edge2, pin3, edge3, pin4, edge4 }).ToArray());
		}

		// 無線イベント受信まで待機（タイムアウト [ms]、0 は無制限）
		public void WaitQueueUntilRadioRXEvent(UInt32 eventNum, UInt32 timeoutMs, ushort id)
		{
			Send(0x98, id, TSDecoder.UInt32ToBytes(eventNum).Concat(TSDecoder.UInt32ToBytes(timeoutMs)).ToArray());
		}
	}
}
