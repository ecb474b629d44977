/*
 * Builds framed ASCII packets for a USB link to a DSP, sends each one through
 * GlobalVariable.USB.Transaction and checks the reply. USB_PCToDSP sends values that the caller
 * already holds as ASCII text. It accepts the reply when the reply echoes the request header and
 * carries a matching LRC. USB_DSPtoPC asks for count bytes and copies the data part of the reply
 * into the caller's buffer. Both methods set the shared ReadyCommunicationFlag to 1 during the
 * exchange and back to 0 when they return, wait while HandleUSBRemovedMessageFlag is 1, make up to
 * three attempts, and on failure call ForceAvailable(false) and return a message in errMsg.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using GalvoNor;

namespace UsbConnect_DD
{
    class Communication
    {
        /// <summary>
        /// Sets the width of each value in USB_PCToDSP: typeof(int) gives 8 ASCII characters per
        /// value and anything else gives 4. The field is static, so DataTypeSwitch changes every
        /// later call.
        /// </summary>
        public static Type DataType = typeof(Int16);

        /// <summary>
        /// Only dataType.Int32 selects Int32; every other value falls back to Int16.
        /// </summary>
        public static void DataTypeSwitch(dataType dt)
        {
            switch (dt)
            {
                case dataType.Int32: DataType = typeof(Int32); break;
                default: DataType = typeof(Int16); break;
            }
        }

        /// <summary>
        /// Start-of-frame byte in both directions; USB_DSPtoPC also requires it as the first byte
        /// of the reply.
        /// </summary>
        private const byte STX = 0x3A;
        private const byte LF = 0x0A;
        private const byte CR = 0x0D;
        private const byte ETX = 0x03;
        private const byte ENQ = 0x05;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;

        //##################################################################################################################################
        //USB接続-----------------------------------------------------------------------------------------------------------------------------
        //##################################################################################################################################

        public static bool USB_PCToDSP(int group, int command, ref byte[] write_data, int offset, int count, out String errMsg)
        {
            // A closed port fails at once, before the busy flag is set: MessageString[0] is
            // returned when the close was forced, MessageString[1] otherwise.
            if (!GlobalVariable.USB.IsOpen)
            {
                errMsg = GlobalVariable.USB.ForcedClose ? GlobalVariable.MessageString[0] : GlobalVariable.MessageString[1];
                return false;
            }
            // The byte count goes out as two hex digits, so one frame carries at most 0xFF bytes.
            if (count / 2 > 0xFF)
            {
                errMsg = GlobalVariable.MessageString[4];
                return false;
            }
            var data = new List<byte>(write_data).ToArray();
            // Marks a transfer in progress; both return statements below reset it to 0.
            Interlocked.Exchange(ref GlobalVariable.ReadyCommunicationFlag, 1);

            // Spins without sleeping until the USB removal check clears the flag.
            while (GlobalVariable.HandleUSBRemovedMessageFlag == 1)
            {
                //USB抜き差し時の確認中は待機
            }

            errMsg = "";
            // Each value takes dataUnit bytes of ASCII text, and the remainder of count is
            // dropped. For example, count 10 with Int16 gives 2 values and ignores 2 bytes.
            var dataUnit = (DataType == typeof(int)) ? 4 * 2 : 2 * 2;
            var dataCount = count / dataUnit;
            // More than one value adds six header characters: a four-digit value count and a
            // two-digit count/2. One Int16 value gives a packet of 13 + 4 = 17 bytes.
            var contFlag = dataCount > 1;
            var packet = new byte[(contFlag ? 19 : 13) + dataCount * dataUnit];

            //PC→DSPへの送信パケット作成
            //STX
            packet[0] = STX;
            //ステーションアドレス
            var str = "01";
            packet[1] = (byte)str[0];
            packet[2] = (byte)str[1];
            //コマンドデータ長 
            //1byte(データ長4byte)  =  グループコードとコマンドコードを除くデータ部の長さ
            packet[3] = (byte)'1';
            packet[4] = (byte)'0';
            // A single value uses data length field '06' instead of '10'.
            if (!contFlag)
            {
                packet[3] = (byte)'0';
                packet[4] = (byte)'6';
            }

            //グループコード
            var largeFlag = (group >= 0x100 || command >= 0x100);
            // A group or command of 0x100 or more switches both codes to four hex digits, moving every
            // later field four positions past what the size above allowed for.
            var i = 5;
            str = largeFlag ? group.ToString("X4") : group.ToString("X2");
            for (var j = 0; j < str.Length; j++)
            {
                packet[i++] = (byte)str[j];
            }
            //コマンドコード
            str = largeFlag ? command.ToString("X4") : command.ToString("X2");
            for (var j = 0; j < str.Length; j++)
            {
                packet[i++] = (byte)str[j];
            }
            //行数データ
            //コマンドデータ本数(データ長4byte)×データ長(データ長2byte)
            if (contFlag)
            {
                // Writes the value count as four hex digits, then count/2 as two; the earlier
                // check keeps count/2 at 0xFF or less, so two digits are enough.
                str = dataCount.ToString("X4");
                for (var j = 0; j < str.Length; j++)
                {
                    packet[i++] = (byte)str[j];
                }
                str = (count / 2).ToString("X2");
                for (var j = 0; j < str.Length; j++)
                {
                    packet[i++] = (byte)str[j];
                }
            }

            //等数データ
            for (var k = 0; k < dataCount; k++)
            {
                try
                {
                    // Copies the caller's text unchanged, dataUnit characters per value, starting
                    // at offset.
                    str = System.Text.Encoding.ASCII.GetString(data, offset + k * dataUnit, dataUnit);
                    for (var l = 0; l < str.Length; l++)
                    {
                        packet[i++] = (byte)str[l];
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }

            //データ部埋め
            if (packet.Length - i < 4)
            {
                // At least four positions must follow the data, for the two LRC characters and CR
                // LF. With largeFlag, a single Int16 value leaves i at 17 in a 17-byte packet, so
                // the packet grows by 4 to 21.
                Array.Resize(ref packet, packet.Length + (4 - (packet.Length - i)));
            }

            //LRC算出
            GalvoNor.GlobalVariable.LRC(packet, i);


            //CR＋LF
            var crlfIndex = packet.Length - 2;
            // CR LF go in the last two bytes, counted from the end, so a resized packet still ends
            // with them.
            packet[crlfIndex] = CR;
            packet[crlfIndex + 1] = LF;

            //PC→DSPに送信

            var readBuf = new byte[packet.Length];

            // Prints the outgoing packet in hex to the console before it is sent.
            CommunicationUtility.SetDebugMode(true);
            Console.WriteLine(CommunicationUtility.BytesToHex(packet, true));

            try
            {
                // Up to three attempts. A timeout, a failed check or a reply that is not hex tries
                // again, while InvalidOperationException or IOException ends at once.
                for (var k = 0; k < 3; k++)
                {
                    try
                    {
                        // readBuf is as long as the packet, so the reply is read at the request's
                        // length.
                        GlobalVariable.USB.Transaction(packet, readBuf, true);

                        var errFlag = false;
                        // The first 13 reply bytes must echo the request. These bytes cover the
                        // header and codes, and with a single Int16 value and no largeFlag they
                        // also cover the data.
                        for (var j = 0; j < 13; j++)
                        {
                            if (packet[j] != readBuf[j])
                            {
                                errFlag = true;
                                break;
                            }
                        }

                        if (!errFlag)
                        {
                            // The reply is cut at the first CR LF. The text between the start byte
                            // and the last two characters is read as hex byte pairs and summed,
                            // and the expected LRC is the two's complement of that sum. For
                            // example, pairs 01 and 06 sum to 0x07, so the LRC must be 0xF9.
                            var readStr = System.Text.Encoding.ASCII.GetString(readBuf);
                            var index = readStr.IndexOf("\r\n", StringComparison.Ordinal);
                            if (index != -1)
                            {
                                readStr = readStr.Substring(0, index);
                            }
                            var sumData = readStr.Substring(1, readStr.Length - 3);
                            var lrcData = readStr.Substring(readStr.Length - 2, 2);
                            var byteData = new byte[sumData.Length / 2];
                            for (var j = 0; j < byteData.Length; j++)
                            {
                                // A character that is not hex throws FormatException, which the
                                // loop counts as a failed attempt.
                                byteData[j] = Convert.ToByte(sumData.Substring(j * 2, 2), 16);
                            }
                            byte sum = 0;
                            foreach (var val in byteData)
                            {
                                sum += val;
                            }
                            var lrc = (byte)((-sum) & 0xFF);
                            var readLrc = Convert.ToByte(lrcData.Substring(0, 2), 16);
                            errFlag = !(readLrc == lrc);
                        }

                        if (errFlag == false)
                        {
                            Interlocked.Exchange(ref GlobalVariable.ReadyCommunicationFlag, 0);
                            return true;
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                    catch (FormatException)
                    {
                    }
                }

                // Reached only after three failed attempts.
                errMsg = GlobalVariable.MessageString[2];
            }
            catch (InvalidOperationException ex)
            {
                errMsg = ex.Message;
            }
            catch (IOException ex)
            {
                errMsg = ex.Message;
            }

            //応答があった場合はクローズ処理ができない
            GlobalVariable.USB.ForceAvailable(false);

            // The flag is cleared on this failure path as well as on success.
            Interlocked.Exchange(ref GlobalVariable.ReadyCommunicationFlag, 0);
            return false;
        }


        //PC←DSP 通信データ----------------------------------------------
        public static bool USB_DSPtoPC(int group, int command, ref byte[] saveBuf, int offset, int count, out String errMsg)
        {
            // Same closed-port check as USB_PCToDSP, made before the busy flag is set.
            if (!GlobalVariable.USB.IsOpen)
            {
                errMsg = GlobalVariable.USB.ForcedClose ? GlobalVariable.MessageString[0] : GlobalVariable.MessageString[1];
                return false;
            }

            Interlocked.Exchange(ref GlobalVariable.ReadyCommunicationFlag, 1);

            while (GlobalVariable.HandleUSBRemovedMessageFlag == 1)
            {
                //USB抜き差し時の確認中は待機
            }

            errMsg = "";
            // The request asks for count/4 blocks; for example, count 8 gives blockCount 2, sent
            // as '0002'.
            var blockCount = count / 4;           //最大送受信データ数(4byte単位)
            var packet = new byte[17];      //送信パケットバッファ
            // Reply layout is 7 header bytes, count data bytes, two LRC characters, then CR and
            // LF. For count 8 this is 19 bytes, with data at 7 to 14, LRC at 15 and 16, and CR LF
            // at 17 and 18.
            var readBuf = new byte[11 + count]; //受信データ長

            //PC→DSPへの送信パケット作成
            //STX
            packet[0] = STX;
            //ステーションアドレス
            var str = "01";
            packet[1] = System.Convert.ToByte(str[0]);
            packet[2] = System.Convert.ToByte(str[1]);
            //コマンドデータ長
            packet[3] = 0x30;
            // Data length field '03', the same for every request from this method.
            packet[4] = 0x33;
            //グループコード
            str = group.ToString("X2");
            // group and command are written as two hex digits each.
            packet[5] = System.Convert.ToByte(str[0]);
            packet[6] = System.Convert.ToByte(str[1]);
            //コマンドコード
            str = command.ToString("X2");
            packet[7] = System.Convert.ToByte(str[0]);
            packet[8] = System.Convert.ToByte(str[1]);
            //行数データ
            str = blockCount.ToString("X4");
            packet[9] = System.Convert.ToByte(str[0]);
            packet[10] = System.Convert.ToByte(str[1]);
            packet[11] = System.Convert.ToByte(str[2]);
            packet[12] = System.Convert.ToByte(str[3]);
            //LRC
            GalvoNor.GlobalVariable.LRC(packet, 13);
            //CR＋LF
            packet[15] = CR;
            packet[16] = LF;

            //PC→DSPに送信
            try
            {
                // Up to three attempts: only a timeout or a rejected reply tries again, while
                // InvalidOperationException or IOException ends at once.
                for (var k = 0; k < 3; k++)
                {
                    try
                    {
                        GlobalVariable.USB.Transaction(packet, readBuf, true);

                        // The two bytes before CR LF are saved before LRC is called on the reply
                        // and compared afterwards, so the check passes only if that call leaves
                        // them as received.
                        var preLrc = readBuf[readBuf.Length - 4];
                        var preCL = readBuf[readBuf.Length - 3];
                        byte chkLrc;
                        // A reply passes only if all of these hold. LRC must return true over the
                        // first length-4 bytes, and bytes 5 and 6 must parse as a hex byte. The
                        // reply must start with STX, its bytes 1 to 4 must match the request's
                        // station address and length field, and it must end with CR LF.
                        if (GalvoNor.GlobalVariable.LRC(readBuf, readBuf.Length - 4)
                            && Byte.TryParse(System.Text.Encoding.ASCII.GetString(readBuf, 5, 2), NumberStyles.HexNumber, null, out chkLrc)
                            && readBuf[0] == STX
                            && readBuf[1] == packet[1]
                            && readBuf[2] == packet[2]
                            && readBuf[3] == packet[3]
                            && readBuf[4] == packet[4]
                            && readBuf[readBuf.Length - 4] == preLrc
                            && readBuf[readBuf.Length - 3] == preCL
                            && readBuf[readBuf.Length - 2] == CR
                            && readBuf[readBuf.Length - 1] == LF)
                        {
                            // Only the data part, from index 7, is copied; saveBuf needs room for
                            // count bytes after offset.
                            Array.Copy(readBuf, 7, saveBuf, offset, count);
                            Interlocked.Exchange(ref GlobalVariable.ReadyCommunicationFlag, 0);
                            return true;
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                }

                // Set when all three attempts ended in a timeout or a rejected reply.
                errMsg = GlobalVariable.MessageString[2];
            }
            catch (InvalidOperationException ex)
            {
                errMsg = ex.Message;
            }
            catch (IOException ex)
            {
                errMsg = ex.Message;
            }

            //応答があった場合はクローズ処理ができない
            GlobalVariable.USB.ForceAvailable(false);

            Interlocked.Exchange(ref GlobalVariable.ReadyCommunicationFlag, 0);
            return false;

        }
    }

}
