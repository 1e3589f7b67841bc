/*
 * Turns received task frames back into comma-separated task lines. HandleTask stores each frame
 * and its command byte in one of three slots and adds the frame length to a running byte count. It
 * then calls DecodeTaskToString on the slots filled so far. The decoder picks a line format from
 * the slot count and the command bytes, and reads fields from offset 3 of the frames with the
 * byte-order helpers. A matched group is written to taskString and the slots are emptied; an
 * unmatched group stays for the next frame unless it already has three. EnableDecoding must run
 * before frames arrive, and decoding switches itself off when the byte count reaches the set's
 * size.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace KMQuick
{
    public class TSDecoder
    {
        /// <summary>
        /// Written as the first column of every decoded line; set from HandleTask's taskId.
        /// </summary>
        public ushort _taskId;
        /// <summary>
        /// Command byte of each slot, at the same index as its frame in _taskArray; only
        /// ResetDecoder allocates it, with three entries.
        /// </summary>
        public byte[] _taskCmdArray;
        /// <summary>
        /// Raw frames of the current group, one per slot; the decoders read fields from offset 3
        /// onward.
        /// </summary>
        public byte[][] _taskArray;
        /// <summary>
        /// Number of filled slots, which is also the index the next frame is stored at.
        /// </summary>
        public int _taskNum;
        /// <summary>
        /// Sum of taskLen over accepted frames since EnableDecoding, compared with the set size to
        /// find the last frame.
        /// </summary>
        public UInt32 _taskBytesCnt;
        /// <summary>
        /// Name column of the last decoded line; some failure paths set it to empty, others leave
        /// it as it was.
        /// </summary>
        public string taskName;
        /// <summary>
        /// Written only on a successful decode.
        /// </summary>
        public string taskString;
        /// <summary>
        /// HandleTask drops frames while this is false; it is cleared by EnableDecoding(false) or
        /// when the byte count reaches the set size.
        /// </summary>
        public bool isDecoding;
        public bool isInitial;

        private enum Endian
        {
            Little,
            Big
        }

        /// <summary>
        /// Reverses only when the host order differs from the wanted one: the XOR is true when
        /// exactly one of "host is little-endian" and "wanted is little-endian" holds. On a
        /// little-endian host, Big turns {0x01,0x02} into {0x02,0x01}, while Little returns the
        /// input unchanged.
        /// </summary>
        private static byte[] CorrectEndianBytes(byte[] bytes, Endian endian)
        {
            if (BitConverter.IsLittleEndian ^ (endian == Endian.Little))
            {
                return bytes.Reverse().ToArray();
            }

            return bytes;
        }

        /// <summary>
        /// Yields the value's bytes most significant first on any host, as do the other Big
        /// encoders below.
        /// </summary>
        internal static byte[] FloatToBytes(float value)
        {
            return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Big); // 強制Big
        }

        internal static byte[] UInt16ToBytes(UInt16 value)
        {
            return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Big); // 強制Big
        }

        /// <summary>
        /// Least significant byte first on any host, so 258 gives {0x02,0x01}.
        /// </summary>
        private static byte[] UInt16ToBytesLittle(UInt16 value)
        {
            return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Little); // 強制Little
        }

        private static byte[] Int16ToBytes(Int16 value)
        {
            return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Big); // 強制Big
        }

        internal static byte[] UInt32ToBytes(UInt32 value)
        {
            return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Big); // 強制Big
        }

        /// <summary>
        /// Reads a four-byte big-endian float on any host. Any other length gives 0, so a frame too
        /// short for Skip(3).Take(4) decodes as 0 rather than throwing.
        /// </summary>
        private static float BytesToFloat (byte[] bytes){
            byte[] b = CorrectEndianBytes(bytes, Endian.Big); // 強制Big
            if (bytes.Count() == 4) { return BitConverter.ToSingle(b, 0); }
            return 0;
        }

        /// <summary>
        /// Unlike BytesToFloat, this always reverses and then reads in host order, so on a
        /// little-endian host {0x01,0x02} becomes 0x0102 = 258. A length other than two gives 0.
        /// </summary>
        internal static UInt16 BytesToUInt16(byte[] bytes)
        {
            byte[] b = bytes.Reverse().ToArray(); // 強制リバース
            if (bytes.Count() == 2) { return BitConverter.ToUInt16(b, 0); }
            return 0;
        }

        /// <summary>
        /// Same scheme, signed: on a little-endian host {0xFF,0xFE} becomes 0xFFFE = -2.
        /// </summary>
        private static Int16 BytesToInt16(byte[] bytes)
        {
            byte[] b = bytes.Reverse().ToArray(); // 強制リバース
            if (bytes.Count() == 2) { return BitConverter.ToInt16(b, 0); }
            return 0;
        }

        /// <summary>
        /// Same scheme with four bytes: on a little-endian host {0x00,0x00,0x03,0xE8} gives 1000,
        /// and any other length gives 0.
        /// </summary>
        internal static UInt32 BytesToUInt32(byte[] bytes)
        {
            byte[] b = bytes.Reverse().ToArray(); // 強制リバース
            if (bytes.Count() == 4) { return BitConverter.ToUInt32(b, 0); }
            return 0;
        }

        /// <summary>
        /// タスクをデコードして,StringとしてtaskStringに保存する
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool DecodeTaskToString()
        {
            Console.WriteLine(_taskCmdArray[0]);
            // s stays empty until a branch matches and is copied into taskString only on success,
            // so a failed decode leaves taskString with its previous line.
            string s = "";
            // decodedCmd only feeds the success log line.
            byte decodedCmd=0;

            if (_taskNum == 0) { Console.WriteLine("Task number is 0. Unreachable"); }
            else if(_taskNum == 1)
            {
                // One frame: its own command byte alone selects the line, and every value field is
                // read from _taskArray[0].
                byte cmd = (_taskCmdArray[0]);
                if (cmd == 0x58)
                {
                    Console.WriteLine("0x58");
                    // 60/(2π) turns a per-second radian rate into revolutions per minute: a raw
                    // value of 2π gives 60.
                    float val = BytesToFloat(_taskArray[0].Skip(3).Take(4).ToArray()) * 60 / (2 * (float)Math.PI);
                    taskName = "スピード設定";
                    s = $"{_taskId},0,{taskName},{val}";
                }
                else if(cmd == 0x6C)
                {
                    // Stop lines carry a mode column: 0x6C writes 1, 0x6A writes 3, and 0x6B
                    // followed by 0x6D writes 0.
                    taskName = "停止（NEW）";
                    s = $"{_taskId},0,{taskName},1,TRUE,1,255,0,0";
                }
                else if (cmd == 0x6A)
                {
                    taskName = "停止（NEW）";
                    s = $"{_taskId},0,{taskName},3,TRUE,1,255,0,0";
                }
                else if (cmd == 0x92)
                {
                    taskName = "指定時間待機";
                    UInt32 waitMs = BytesToUInt32(_taskArray[0].Skip(3).Take(4).ToArray());
                    s = $"{_taskId},0,{taskName},{waitMs}";
                }
                else if(cmd == 0x96)
                {
                    Console.WriteLine("0x96: デジタル入力検知まで待機");
                    taskName = "デジタル入力検知まで待機";
                    // Bytes 3 to 10 form one layout: pin, edge, a four-byte timeout, then a second
                    // pin and edge. A frame shorter than 11 bytes throws IndexOutOfRangeException
                    // at the second pin.
                    byte pin = _taskArray[0][3];
                    byte edge = _taskArray[0][4];
                    UInt32 timeout = BytesToUInt32(_taskArray[0].Skip(5).Take(4).ToArray());
                    byte pin2 = _taskArray[0][9];
                    byte edge2 = _taskArray[0][10];
                    s = $"{_taskId},0,{taskName},{pin},{edge},{timeout},{pin2},{edge2}";
                }
                else if (cmd == 0x0E)
                {
                    taskName = "最大トルク設定";
                    // This value, like those of 0x5A, 0x07 and 0x08 below, is written as read,
                    // without the scaling the speed branch applies.
                    float val = BytesToFloat(_taskArray[0].Skip(3).Take(4).ToArray());
                    s = $"{_taskId},0,{taskName},{val}";
                }
                else if (cmd == 0x99)
                {
                    taskName = "無線イベント送信";
                    UInt32 eventId = BytesToUInt32(_taskArray[0].Skip(3).Take(4).ToArray());
                    // The id comes from bytes 3 to 6 and the distance from bytes 11 to 14; bytes 7
                    // to 10 are not read, and 100 is written as a fixed column between them.
                    UInt32 dist = BytesToUInt32(_taskArray[0].Skip(11).Take(4).ToArray());
                    s = $"{_taskId},0,{taskName},{eventId},100,{dist}";
                }
                else if (cmd == 0x98)
                {
                    taskName = "無線イベント受信";
                    UInt32 eventId = BytesToUInt32(_taskArray[0].Skip(3).Take(4).ToArray());
                    UInt32 timeout = BytesToUInt32(_taskArray[0].Skip(7).Take(4).ToArray());
                    s = $"{_taskId},0,{taskName},{eventId},{timeout}";
                }
                else if (cmd == 0xE0)
                {
                    taskName = "LEDランプ";
                    // State and colour are single raw bytes 3 to 6, written with no conversion.
                    byte state = _taskArray[0][3];
                    byte red = _taskArray[0][4];
                    byte green = _taskArray[0][5];
                    byte blue = _taskArray[0][6];
                    s = $"{_taskId},0,{taskName},{state},{red},{green},{blue}";
                }
                else if (cmd == 0x5A)
                {
                    taskName = "原点設定";
                    float val = BytesToFloat(_taskArray[0].Skip(3).Take(4).ToArray());
                    s = $"{_taskId},0,{taskName},{val}";
                }
                else if (cmd == 0x07)
                {
                    taskName = "加速度";
                    float val = BytesToFloat(_taskArray[0].Skip(3).Take(4).ToArray());
                    s = $"{_taskId},0,{taskName},{val}";
                }
                else if (cmd == 0x08)
                {
                    taskName = "減速度";
                    float val = BytesToFloat(_taskArray[0].Skip(3).Take(4).ToArray());
                    s = $"{_taskId},0,{taskName},{val}";
                }
                else { Console.WriteLine("taskNum: 1, could not decode task"); return false; }
                // Reached only by a matched command. An unmatched single frame returns above
                // without ResetDecoder, so it stays in slot 0 and is decoded together with the
                // next frame.
                decodedCmd = cmd;
            }
            else if (_taskNum == 2)
            {
                // Two frames: the first must be 0x6B, the second picks the line, and value fields
                // come from _taskArray[1].
                byte cmd1 = (_taskCmdArray[0]);
                byte cmd2 = (_taskCmdArray[1]);
                if (cmd1 == 0x6B)
                {
                    if (cmd2 == 0x60)
                    {
                        taskName = "回転";
                        // The first flag column is TRUE for 0x60 and FALSE for 0x61; the columns
                        // after it are fixed.
                        s = $"{_taskId},0,{taskName},TRUE,TRUE,1,255,0,0";
                    }
                    else if(cmd2 == 0x61)
                    {
                        taskName = "回転";
                        s = $"{_taskId},0,{taskName},FALSE,TRUE,1,255,0,0";
                    }
                    else if(cmd2 == 0x6D)
                    {
                        taskName = "停止（NEW）";
                        s = $"{_taskId},0,{taskName},0,TRUE,1,255,0,0";
                    }
                    else if (cmd2 == 0x76)
                    {
                        taskName = "位置";
                        // Radians to degrees: a raw π/2 gives 90.
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray())*180/(float)Math.PI;
                        // The first numeric column distinguishes the position variants: 0x66 gives
                        // 0, 0x68 gives 1, 0x76 gives 2 and 0x78 gives 3.
                        s = $"{_taskId},0,{taskName},2,{val},TRUE,1,255,0,0";
                    }
                    else if (cmd2 == 0x66)
                    {
                        taskName = "位置";
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray()) * 180 / (float)Math.PI;
                        s = $"{_taskId},0,{taskName},0,{val},TRUE,1,255,0,0";
                    }
                    else if (cmd2 == 0x78)
                    {
                        taskName = "位置";
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray()) * 180 / ( float)Math.PI;
                        s = $"{_taskId},0,{taskName},3,{val},TRUE,1,255,0,0";
                    }
                    else if (cmd2 == 0x68)
                    {
                        taskName = "位置";
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray()) * 180 / (float)Math.PI;
                        s = $"{_taskId},0,{taskName},1,{val},TRUE,1,255,0,0";
                    }
                    else if (cmd2 == 0x85)
                    {
                        taskName = "モーション再生";
                        // A two-byte number at offset 3, a four-byte repeat count at 5 and one
                        // invert byte at 9, so this frame needs at least 10 bytes.
                        UInt16 num = BytesToUInt16(_taskArray[1].Skip(3).Take(2).ToArray());
                        UInt32 repeat = BytesToUInt32(_taskArray[1].Skip(5).Take(4).ToArray());
                        byte invert = _taskArray[1][9];
                        s = $"{_taskId},0,{taskName},{num},{repeat},{invert}";
                    }
                    else { taskName = ""; Console.WriteLine("taskNum: 2, could not decode task 1"); return false; }
                    // Failures in this branch return without ResetDecoder, keeping both slots so
                    // that a third frame can complete a three-frame group.
                    decodedCmd = cmd2;
                }
                else { taskName = ""; Console.WriteLine("taskNum: 2, could not decode task 2"); return false; }

            }
            else if (_taskNum == 3)
            {
                // Three frames: the first two are read as in the two-frame case, but every failure
                // here resets, so the next frame starts again at slot 0.
                byte cmd1 = (_taskCmdArray[0]);
                byte cmd2 = (_taskCmdArray[1]);
                string ss;
                // The third frame must be an LED command. Its state and colour bytes replace the
                // fixed LED columns used in the two-frame lines.
                if (_taskCmdArray[2] == 0xE0)
                {
                    var state = _taskArray[2][3];
                    var red = _taskArray[2][4];
                    var green = _taskArray[2][5];
                    var blue = _taskArray[2][6];
                    ss = $"TRUE,{state},{red},{green},{blue}";
                }
                else { ResetDecoder(); return false; }
                if (cmd1 == 0x6B)
                {
                    if (cmd2 == 0x60)
                    {
                        taskName = "回転";
                        s = $"{_taskId},0,{taskName},TRUE,{ss}";
                    }
                    else if (cmd2 == 0x61)
                    {
                        taskName = "回転";
                        s = $"{_taskId},0,{taskName},FALSE,{ss}";
                    }
                    else if (cmd2 == 0x6D)
                    {
                        taskName = "停止（NEW）";
                        s = $"{_taskId},0,{taskName},0,{ss}";
                    }
                    else if (cmd2 == 0x76)
                    {
                        taskName = "位置";
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray()) * 180 / (float)Math.PI;
                        s = $"{_taskId},0,{taskName},2,{val},{ss}";
                    }
                    else if (cmd2 == 0x66)
                    {
                        taskName = "位置";
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray()) * 180 / (float)Math.PI;
                        s = $"{_taskId},0,{taskName},0,{val},{ss}";
                    }
                    else if (cmd2 == 0x78)
                    {
                        taskName = "位置";
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray()) * 180 / (float)Math.PI;
                        s = $"{_taskId},0,{taskName},3,{val},{ss}";
                    }
                    else if (cmd2 == 0x68)
                    {
                        taskName = "位置";
                        float val = BytesToFloat(_taskArray[1].Skip(3).Take(4).ToArray()) * 180 / (float)Math.PI;
                        s = $"{_taskId},0,{taskName},1,{val},{ss}";
                    }
                    else if (cmd2 == 0x85)
                    {
                        taskName = "モーション再生";
                        UInt16 num = BytesToUInt16(_taskArray[1].Skip(3).Take(2).ToArray());
                        UInt32 repeat = BytesToUInt32(_taskArray[1].Skip(5).Take(4).ToArray());
                        byte invert = _taskArray[1][9];
                        // The two-frame motion line has no LED columns, yet here ss is appended
                        // after invert.
                        s = $"{_taskId},0,{taskName},{num},{repeat},{invert},{ss}";
                    }
                    else { taskName = ""; Console.WriteLine("taskNum: 3, could not decode task 1"); ResetDecoder(); return false; }
                    decodedCmd = cmd2;
                }
                else { taskName = ""; Console.WriteLine("taskNum: 3, could not decode task 2"); ResetDecoder(); return false; }
            }
            else { Console.WriteLine("Task number is over 3. Unreachable"); ResetDecoder();  return false; }
            // Only a matched group gets here; decodedCmd is the single frame's command or the
            // second frame's.
            Console.WriteLine($"Decode successful cmd: 0x{decodedCmd.ToString("x2")}, taskName:{taskName}");
            // Slots are emptied before taskString is set, so the next HandleTask call starts a new
            // group at slot 0.
            ResetDecoder();
            taskString = s;
            return true;

        }

        /// <summary>
        /// Allocates fresh three-slot arrays instead of clearing the old ones. It leaves
        /// _taskBytesCnt, _taskId, isInitial and taskString untouched.
        /// </summary>
        private void ResetDecoder()
        {
            _taskCmdArray = new byte[3];
            _taskArray = new byte[3][];
            _taskNum = 0;
        }

        /// <summary>
        /// タスクセットのデコード機能を有効/無効化
        /// 1. GetTaskSetでタスクセットの読み取りを開始する前に有効にする
        /// 2. タスクセットの読み取りが終了したら、無効にする
        /// </summary>
        /// <param name="isEnabled">有効かどうか</param>
        public void EnableDecoding(bool isEnabled)
        {
            // Enabling and disabling both clear the slots and the byte count, so a group held
            // after a failed decode is dropped.
            isDecoding = isEnabled;
            ResetDecoder();
            _taskBytesCnt = 0;
            isInitial = true;
        }
        /// <summary>
        /// タスク受け取りのタイミングで、タスクをデコードして、taskStringに保存する
        /// ものっそい状態遷移のその場しのぎ感
        /// </summary>
        /// <param name="tasksetSize"></param>
        /// <param name="taskLen"></param>
        /// <param name="taskArray"></param>
        /// <param name="taskCmd"></param>
        /// <returns></returns>
        public bool HandleTask(UInt32 tasksetSize, byte taskLen, byte[] taskArray, byte taskCmd, ushort taskId)
        {
            // Call EnableDecoding before the first call, because _taskArray and _taskCmdArray are
            // only allocated by ResetDecoder. Frames collect in slots 0 to 2 and are decoded as a
            // group. A failed decode leaves the slots in place, so the next frame joins the same
            // group. This is how a leading 0x6B frame waits for its partner. A group of three that
            // fails is dropped, so the next frame starts a new group.
            Console.WriteLine("HandleTask size:{0}, taskLen:{1}, taskArray:{2}, taskCmd:0x{3}, taskId:{4}", tasksetSize, taskLen, taskArray, taskCmd.ToString("x2"), taskId);
            // Rejected frames are neither counted nor stored.
            if (!isDecoding) { Console.WriteLine("is NOT decoding"); return false; }
            // The running byte total is compared with tasksetSize below to find the last frame of
            // the set. It is counted after the isDecoding check passes, so it covers every
            // accepted frame.
            _taskBytesCnt += taskLen;
            Console.WriteLine("_taskNum: {0}", _taskNum);
            // 配列の状態
            try
            {
                // Stores the caller's array reference, not a copy. A group held after a failed
                // decode reads that array again on a later call, so changes made to it in between
                // show up in the decode.
                _taskArray[_taskNum] = taskArray;
            }
            catch (IndexOutOfRangeException ex)
            {
                Console.WriteLine(ex.Message);
                // Slots run from 0 to 2; an index of 3 or more comes here and is rethrown as
                // ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException("index parameter is out of range.", ex);
            }

            try
            {
                _taskCmdArray[_taskNum] = taskCmd;
            }
            catch (IndexOutOfRangeException ex)
            {
                Console.WriteLine(ex.Message);
                throw new ArgumentOutOfRangeException("index parameter is out of range.", ex);
            }

            // _taskNum now counts the filled slots, which is what DecodeTaskToString branches on.
            _taskNum += 1;
            // The id is taken only while isInitial is true. EnableDecoding sets it, and nothing
            // clears it.
            if (isInitial) { 
                Console.WriteLine("isInitial: true");
                // Because isInitial stays true, the id is replaced on every frame, and the line
                // uses the id of the last frame in its group.
                _taskId = taskId;
            }
            Console.WriteLine("_taskId: {0}", _taskId);
            // Only an exact match ends decoding. With a set size of 10 and frames of 4, 4 and 2
            // bytes, the third frame brings the count to 10 and turns decoding off, yet that frame
            // is still decoded below.
            if (_taskBytesCnt == tasksetSize) {
                Console.WriteLine("The last task. ");
                isDecoding = false;
            }
            // The result is this frame's decode; false also covers a frame that was stored and is
            // waiting for the rest of its group.
            return DecodeTaskToString();
            
        }
    }
}
