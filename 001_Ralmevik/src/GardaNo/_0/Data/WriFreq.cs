/*
 * Drives a serial programming session with a radio as a polled state machine, either reading its
 * memory into a DataApplication or writing one to it. DoIt first runs handShake, which exchanges
 * fixed packets and checks the model string and password, and then runs readInfo or writeInfo.
 * Those step eepAddr through memory 8 bytes at a time and finish with an end packet. On reading,
 * the explain, get and caculate helpers turn each block into channel, system, DTMF, storage,
 * insert-text and password fields; on writing, the load, set and caculate helpers build blocks
 * from them. A 200 ms timer counts timesForRetry down and clears flagTransmitting at zero, which
 * ends whichever loop is polling.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Timers;

namespace GardaNo._0.Data
{
    /// <summary>
    /// One instance serves one session. state, eepAddr and numOfChannel move forward during DoIt,
    /// and nothing in this class sets them back, so a second DoIt on the same object starts where
    /// the first one stopped.
    /// </summary>
    class WriFreq
    {
        /// <summary>
        /// Raises Elapsed on a thread-pool thread. Timer_Elapsed therefore writes flagRetry,
        /// timesForRetry and flagTransmitting while a polling loop on the calling thread reads
        /// them.
        /// </summary>
        private System.Timers.Timer timer;

        /// <summary>
        /// The timer starts enabled at construction. DoIt starts it again and stops it when it
        /// returns.
        /// </summary>
        private void TimerInit()
        {

            // A 200 ms tick and a count of 5 give about one second without progress before a loop
            // gives up, because every step that makes progress sets the count back to 5.
            timer = new System.Timers.Timer()
            {
                Interval = 200,
            };
            timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            // AutoReset keeps the ticks coming, so a stalled step keeps losing counts until the
            // session ends.
            timer.AutoReset = true;
            timer.Enabled = true;
        }
        /// <summary>
        /// Holds the length byte the radio sends after its identification reply, and
        /// STATE_HANDSHAKE5 waits for counts - 2 more bytes. The subtraction is done in int, so a
        /// value below 2 makes that wait condition true at once.
        /// </summary>
        byte counts = 0;

        /// <summary>
        /// These four packets are written as they stand. The first two open the handshake, the
        /// third goes out only after the model matches and is answered with the password block, and
        /// the last closes a read or write session.
        /// </summary>
        byte[] TabelHandShake1 = {0x50,0x52,0x4F,0x47,0x52,0x41,0x4D,0x23};//PROGRAM#
        byte[] TabelHandShake2 = { 0x49, 0x4E, 0x46, 0x4F, 0x52, 0x41, 0x4D, 0x23 };//INFORAM#
        byte[] TabelHandShake3 = { 0x52, 0x02, 0xF0, 0x06 };//R %0% %0%
        byte[] TabelEndCommucation = {0x45,0x4E,0x44,0x23};//END#

        /// <summary>
        /// One receive buffer is shared by every state. Reads that take all pending bytes
        /// (sp.BytesToRead) must fit its 206 bytes. Each check looks only at index 0 or at fixed
        /// offsets of the reply just read.
        /// </summary>
        byte[] bufForReceiveData = new byte[206];

        /// <summary>
        /// Target of every decoder. For a read it is a fresh DataApplication that the caller
        /// collects afterwards. For a write it is the same object as appData, and writeInfo only
        /// reads from it.
        /// </summary>
        public DataApplication bufForData = null;
        /// <summary>
        /// Supplies the model string checked in STATE_HANDSHAKE5 in both directions and, when
        /// writing, every value sent to the radio.
        /// </summary>
        private DataApplication appData = null;
        /// <summary>
        /// Address of the current 8-byte block. Both read and write advance it by 8 up to 0x2F0;
        /// starting from 0, a read covers 0x2F0 / 8 + 1 = 95 blocks.
        /// </summary>
        public UInt16 eepAddr = 0x0000;

        /// <summary>
        /// Channel index for the 0x000..0x0FF area. It moves up by one after each configuration
        /// block, so that block and the frequency block just before it share one index.
        /// </summary>
        private int numOfChannel = 0;

        /// <summary>
        /// The single port used for every send and poll; no lock guards it here.
        /// </summary>
        MySerialPort sp = null;

        /// <summary>
        /// Chooses between readInfo and writeInfo in DoIt, and is fixed by the constructor.
        /// </summary>
        private WRIFREQ_DIR opDir = WRIFREQ_DIR.DIR_READ;
        /// <summary>
        /// Starts at STATE_HANDSHAKE1. handShake leaves it at STATE_HANDSHAKE6 on success, and DoIt
        /// then sets the first state of the transfer.
        /// </summary>
        public STATE state = STATE.STATE_HANDSHAKE1;

        /// <summary>
        /// Loop condition for all three loops. It is cleared on success, on a model, password or
        /// checksum mismatch, and by Timer_Elapsed when the count reaches zero.
        /// </summary>
        public bool flagTransmitting = false;//标志通讯过程是否完成
        /// <summary>
        /// Timer_Elapsed only counts down when the loop has cleared the previous tick's flag. A
        /// loop blocked inside a serial read therefore loses one count, not one per tick.
        /// </summary>
        private bool flagRetry = false;
        /// <summary>
        /// Ticks left before a timeout. Every state that sends a packet or takes an answer sets it
        /// back to 5.
        /// </summary>
        private int timesForRetry = 5;

        /// <summary>
        /// Maps a 4-bit code 0..15 to its DTMF character. The decoders index it with a raw byte, so
        /// a code above 15 throws, and their catch blocks keep the text built so far.
        /// </summary>
        private char[] TABLE_DTMF_WORD = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', '*', '#' };

        public WriFreq(MySerialPort sP,DataApplication data,WRIFREQ_DIR dir)
        {
            sp = sP;
            // For DIR_READ, the given object is kept only as appData (for its model string), and
            // results go into a new DataApplication. For DIR_WRITE, both references point at the
            // given object.
            if (dir == WRIFREQ_DIR.DIR_READ)
            {
                appData = data;
                bufForData = new DataApplication();
                opDir = WRIFREQ_DIR.DIR_READ;
            }
            else
            {
                bufForData = data;
                appData = data;
                opDir = WRIFREQ_DIR.DIR_WRITE;
            }
            TimerInit();
        }

        /// <summary>
        /// XORs buf[offset] through buf[len] inclusive, starting from buf[offset] itself. With
        /// offset 1, as at both call sites, that is exactly len bytes: 1..8 of a read reply, or
        /// 1..11 (address, length and data) of a write packet.
        /// </summary>
        private byte xorChecksum(byte[] buf, int offset, int len)
        {
            byte bufchecksum = buf[offset];
            for (int i = offset + 1; i < len + 1;i++ )
            {
                bufchecksum ^= buf[i];
            }
            return bufchecksum;
        }

        /// <summary>
        /// Runs the handshake, then the transfer for the chosen direction. Any exception thrown
        /// inside becomes ILLEGAL_DATA, for example from a serial read or from an encoder that
        /// cannot parse a string. The finally stops the timer on every return path.
        /// </summary>
        public RESULT_STATE DoIt()
        {
            RESULT_STATE retVal = RESULT_STATE.SUCCESS;
            flagTransmitting = true;//开始通讯
            timer.Start();

            try
            {
                // A failed handshake returns its own code: FAIL on timeout, ILLEAGE_MODEL or
                // ILLEAGE_PWD. No transfer starts in that case.
                if ((retVal = handShake()) == RESULT_STATE.SUCCESS)
                {
                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        // handShake returns with state still at STATE_HANDSHAKE6. It must be moved
                        // to the first transfer state here, or the transfer loop's switch would
                        // match nothing until the timeout.
                        state = STATE.STATE_READ1;
                        if(readInfo())
                            return RESULT_STATE.SUCCESS;
                        return RESULT_STATE.FAIL;
                    }
                    else
                    {
                        state = STATE.STATE_WRITE1;
                        if (writeInfo())
                            return RESULT_STATE.SUCCESS;
                        return RESULT_STATE.FAIL;
                    }
                }
                else
                    return retVal;
            }
            catch
            {
                return RESULT_STATE.ILLEGAL_DATA;
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Polls the port, one state per loop pass, and acts only when enough bytes are waiting.
        /// Each sent packet sets timesForRetry back to 5, so the timeout measures silence since the
        /// last step. Returns SUCCESS after the password check, ILLEAGE_MODEL or ILLEAGE_PWD on a
        /// mismatch, and FAIL once the timer clears flagTransmitting.
        /// </summary>
        private RESULT_STATE handShake()
        {
            // Records that the echo of the last sent packet has been seen, so the bytes after it
            // are treated as the answer. It carries over between states and is cleared when the
            // answer is taken.
            bool flag = false;
            
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_HANDSHAKE1:
                            // Sending needs no bytes waiting, so this state moves on in a single
                            // pass.
                            sp.Write(TabelHandShake1, 0, 8);
                            state = STATE.STATE_HANDSHAKE2;
                            timesForRetry = 5;
                            timer.Start();//启动超时
                            flagRetry = false;
                            break;

                        case STATE.STATE_HANDSHAKE2:
                            // The radio first echoes the 8-byte packet. Only an echo starting with
                            // 0x50 lets the next bytes count as the answer.
                            if (sp.BytesToRead >= 8)
                            {
                                sp.Read(bufForReceiveData, 0, 8);
                                if (bufForReceiveData[0] == 0x50)//收到应答包
                                {
                                    flag = true;
                                }
                            }
                            if (sp.BytesToRead >= 1 && flag)
                            {
                                flag = false;
                                // All pending bytes are read, and only the first one must be 0x41.
                                // Anything after it in the same read is dropped.
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[0] == 0x41)//收到接受允许
                                {
                                    sp.Write(TabelHandShake2, 0, 8);
                                    state = STATE.STATE_HANDSHAKE3;
                                    timesForRetry = 5;
                                    timer.Start();//启动超时
                                    flagRetry = false;
                                }
                            }
                            break;

                        case STATE.STATE_HANDSHAKE3:
                            // The !flag guard stops a second 8-byte read from swallowing the
                            // answer byte once the echo has been seen.
                            if (sp.BytesToRead >= 8 && !flag)
                            {
                                sp.Read(bufForReceiveData, 0, 8);
                                if (bufForReceiveData[0] == 0x49)//收到数据包
                                {
                                    flag = true;
                                }
                            }
                            if (sp.BytesToRead >= 1 && flag)
                            {
                                flag = false;
                                // Only one byte is taken here. The length byte that follows stays
                                // in the port for STATE_HANDSHAKE4.
                                if (sp.ReadByte() == 0x49)//收到开始信息
                                {
                                    state = STATE.STATE_HANDSHAKE4;
                                }
                            }
                            break;

                        case STATE.STATE_HANDSHAKE4:
                            if (sp.BytesToRead >= 1)
                            {
                                counts = (byte)sp.ReadByte();//INFORAM#len,
                                state = STATE.STATE_HANDSHAKE5;
                            }
                            break;

                        case STATE.STATE_HANDSHAKE5:
                            // Waits for counts - 2 bytes, then reads everything pending, so the
                            // comparison below sees the whole burst. Example: counts 8 waits for 6
                            // bytes, which match only a model string of exactly 6 ASCII
                            // characters.
                            if (sp.BytesToRead >= (counts - 2))
                            {
                                int len = sp.BytesToRead;
                                sp.Read(bufForReceiveData, 0, len);
                                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                                // appData.model is encoded as ASCII and must equal the received
                                // bytes in length and in every byte. Any difference clears
                                // flagTransmitting and ends the session.
                                byte[] model = asciiEncoding.GetBytes(appData.model);
                                int modelLen = model.Length;

                                if (modelLen == len)
                                {
                                    for (int index = 0; index < len; index++)//判断型号
                                    {
                                        if (model[index] != bufForReceiveData[index])
                                        {
                                            flagTransmitting = false;
                                            return RESULT_STATE.ILLEAGE_MODEL;
                                        }
                                    }
                                    // The third packet is sent only after the model matches.
                                    // STATE_HANDSHAKE6 then expects its 4-byte echo and the
                                    // password reply.
                                    sp.Write(TabelHandShake3, 0, 4);
                                    state = STATE.STATE_HANDSHAKE6;
                                    timesForRetry = 5;
                                    timer.Start();
                                    flagRetry = false;
                                }
                                else
                                {
                                    flagTransmitting = false;
                                    return RESULT_STATE.ILLEAGE_MODEL;
                                }
                            }
                            break;
                        case STATE.STATE_HANDSHAKE6:
                            // The 4-byte echo must start with 0x52 before the password reply is
                            // accepted.
                            if (sp.BytesToRead >= 4 && !flag)
                            {
                                sp.Read(bufForReceiveData, 0, 4);
                                if (bufForReceiveData[0] == 0x52)
                                {
                                    flag = true;
                                }
                            }
                            if (sp.BytesToRead >= 7 && flag)//Z和6字节密码
                            {
                                flag = false;
                                int len = sp.BytesToRead;
                                sp.Read(bufForReceiveData, 0, len);

                                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                                // The password checked here comes from FormProgressBar.OptPwd, not
                                // from appData. Example: "123" needs reply bytes 1..3 to be those
                                // ASCII codes and bytes 4..6 to be 0xFF. An empty password needs
                                // all six to be 0xFF.
                                byte[] pwdBuf = asciiEncoding.GetBytes(FormProgressBar.OptPwd);
                                // The reply holds a marker byte followed by 6 password bytes. The
                                // entered characters must match, and the rest must be 0xFF padding.
                                {
                                    for (int index = 0; index < pwdBuf.Length; index++)//判断密码
                                    {
                                        if (pwdBuf[index] != bufForReceiveData[index + 1])
                                        {
                                            flagTransmitting = false;
                                            return RESULT_STATE.ILLEAGE_PWD;
                                        }
                                    }
                                    for (int index = pwdBuf.Length; index < 6; index++)//判断空痕迹
                                    {
                                        if (0xFF != bufForReceiveData[index + 1]
                                            )
                                        {
                                            flagTransmitting = false;
                                            return RESULT_STATE.ILLEAGE_PWD;
                                        }
                                    }
                                }
                                //握手成功
                                timesForRetry = 5;
                                flagRetry = false;
                                // flagTransmitting stays true, and the timer keeps running, so the
                                // transfer loop can start at once.
                                return RESULT_STATE.SUCCESS;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // A pass that finds a tick pending only clears it. Nothing is sent again, and
                    // the count keeps falling until a step makes progress.
                    flagRetry = false;
                }
           } 
           // Reached only after the timer has cleared flagTransmitting.
           return RESULT_STATE.FAIL;
        }

        /// <summary>
        /// Each cycle asks for one 8-byte block: STATE_READ1 sends the request, and STATE_READ2
        /// takes the echo and reply, decodes the block by address into bufForData and moves to the
        /// next address. After the last block it sends the end packet and waits for the
        /// acknowledgement. Returns true only on that acknowledgement; a checksum error or a
        /// timeout returns false.
        /// </summary>
        private bool readInfo()
        {
            bool flag = false;

            // Read request: command byte, address high and low, and block length 8. The first
            // request always asks for address 0, because bytes 1 and 2 are only rewritten from
            // eepAddr after a block is taken.
            byte[] pSendInfoPkt = new byte[4] { 0x52, 0x00, 0x00, 0x08 };//读数据地址
            // Holds the data of the latest single block. For the paired DTMF, storage and insert
            // blocks it keeps the first block's bytes while the later ones go to dtmfBuf and
            // dtmfBuf2, and its byte 0 decides whether the pair is decoded.
            byte[] pSendData = new byte[8];//发送数据
            // Second block of a DTMF word, a storage entry or the insert text.
            byte[] dtmfBuf = new byte[8];
            // Third block of the insert text.
            byte[] dtmfBuf2 = new byte[8];

            while(flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_READ1:
                            sp.Write(pSendInfoPkt, 0, 4);
                            state = STATE.STATE_READ2;
                            timesForRetry = 5;
                            flagRetry = false;
                            break;

                        case STATE.STATE_READ2:
                            // The 4-byte echo of the request must start with 0x52. The !flag guard
                            // keeps this read from taking reply bytes once the echo has been seen.
                            if (sp.BytesToRead >= 4 && !flag)
                            {
                                sp.Read(bufForReceiveData, 0, 4);
                                if (bufForReceiveData[0] == 0x52)
                                {
                                    flag = true;
                                }
                            }

                            if (sp.BytesToRead >= 10 && flag)
                            {
                                sp.Read(bufForReceiveData, 0, 10);
                                flag = false;

                                // A read reply is 10 bytes: byte 0, eight data bytes at 1..8, and
                                // their XOR at byte 9. If the checksum fails, the read fails.
                                if (xorChecksum(bufForReceiveData, 1, 8) == bufForReceiveData[9])
                                {
                                    // Channel area: 16 channels of two blocks each, with the
                                    // frequency block at 0x10·n and the configuration block at
                                    // 0x10·n + 8. Example: 0x28 has bit 3 set, so it is channel
                                    // 2's configuration, and numOfChannel goes from 2 to 3.
                                    if (eepAddr <= 0xFF)
                                    {
                                        for (int index = 0; index < 8; index++)
                                        {
                                            pSendData[index] = bufForReceiveData[index + 1];
                                        }
                                        if ((eepAddr & 0x0008) == 0x08)//信道
                                        {
                                            // The post-increment decodes into the current channel
                                            // first and then moves to the next one.
                                            getChannelCFG_HexToStr(numOfChannel++, pSendData);
                                        }
                                        else
                                        {
                                            // A top RX frequency byte of 0xFF marks an unprogrammed
                                            // block. Decoding is skipped, so the channel keeps the
                                            // defaults from the new DataApplication.
                                            if (pSendData[3] != 0xFF)
                                                getFreqImf_HexToStr(numOfChannel, pSendData);
                                        }
                                    }
                                    else if ((eepAddr >= 0x0180) && (eepAddr <= 0x01a8))
                                    {
                                        // System area: blocks 0x180..0x198 are decoded. 0x1A0 and
                                        // 0x1A8 fall inside the range but match no case, and
                                        // 0x100..0x17F match no branch, so those blocks are read
                                        // only so the address can advance.
                                        for (int index = 0; index < 8; index++)
                                        {
                                            pSendData[index] = bufForReceiveData[index + 1];
                                        }
                                        if (eepAddr == 0x0180)
                                        {
                                            // A first byte of 0xFF marks an unprogrammed block and
                                            // leaves the defaults. The 0x190 block has no such
                                            // check and is always decoded.
                                            if (pSendData[0] != 0xFF)
                                                explainSystemData1(pSendData);
                                        }
                                        else if (eepAddr == 0x0188)
                                        {
                                            if (pSendData[0] != 0xFF)
                                                explainSystemData2(pSendData);
                                        }
                                        else if (eepAddr == 0x0190)
                                        {
                                            explainSystemData3(pSendData);
                                        }
                                        else if (eepAddr == 0x0198)
                                        {
                                            if (pSendData[0] != 0xFF)
                                                explainSystemData4(pSendData);
                                        }
                                    }
                                    else if ((eepAddr >= 0x01b0) && (eepAddr <= 0x0270))//DTMF-DATA
                                    {
                                        // After the settings block at 0x1B0, each DTMF word spans
                                        // two blocks. The first (0x1B8, 0x1C8, 0x1D8, 0x1E8) is
                                        // only stored; the second (0x1C0 up to 0x1F0) goes to
                                        // dtmfBuf, and then both are decoded. pSendData[0] is the
                                        // word's length byte, so 0xFF there means the word is
                                        // unprogrammed.
                                        if (eepAddr == 0x01B0)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                pSendData[index] = bufForReceiveData[index + 1];
                                            }
                                            if (pSendData[0] != 0xFF)
                                                explainDTMFData1(pSendData);
                                        }
                                        else if (eepAddr == 0x01B8)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                 pSendData[index] = bufForReceiveData[index + 1];
                                            }  
                                        }
                                        else if (eepAddr == 0x01C0)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                dtmfBuf[index] = bufForReceiveData[index + 1];
                                            }
                                            if (pSendData[0] != 0xFF)
                                                bufForData.dataDtmf.IDWord = explainDTMFWordData(pSendData, dtmfBuf);	//explain data
                                        }
                                        else if (eepAddr == 0x01C8)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                pSendData[index] = bufForReceiveData[index + 1];
                                            }
                                        }
                                        else if (eepAddr == 0x01D0)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                dtmfBuf[index] = bufForReceiveData[index + 1];
                                            }
                                            if (pSendData[0] != 0xFF)
                                                bufForData.dataDtmf.OnLineWord = explainDTMFWordData(pSendData, dtmfBuf);
                                        }
                                        else if (eepAddr == 0x01D8)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                pSendData[index] = bufForReceiveData[index + 1];
                                            }
                                        }
                                        else if (eepAddr == 0x01E0)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                dtmfBuf[index] = bufForReceiveData[index + 1];
                                            }
                                            if (pSendData[0] != 0xFF)
                                                bufForData.dataDtmf.OffLineWord = explainDTMFWordData(pSendData, dtmfBuf);
                                        }
                                        else if (eepAddr == 0x01E8)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                pSendData[index] = bufForReceiveData[index + 1];
                                            }
                                        }
                                        else if (eepAddr == 0x01F0)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                dtmfBuf[index] = bufForReceiveData[index + 1];
                                            }
                                            if (pSendData[0] != 0xFF)
                                            { 
                                                bufForData.dataDtmf.RemoteKillWord = explainDTMFWordData(pSendData, dtmfBuf);
                                            }
                                        }
                                        else if (eepAddr > 0x01F0 && eepAddr < 0x0278)
                                        {
                                            // Storage area 0x1F8..0x277: blocks with bit 3 set
                                            // hold the first 8 codes of an entry, and the block 8
                                            // bytes after each holds the last 8. The entry number
                                            // is (eepAddr - 0x1F0) / 16; for example, 0x230 gives
                                            // 0x40 / 16 = 4, which is Storage4.
                                            if ((eepAddr & 0x0008) == 0x0008)
                                            {
                                                for (int index = 0; index < 8; index++)
                                                {
                                                    pSendData[index] = bufForReceiveData[index + 1];
                                                }
                                            }
                                            else
                                            {
                                                for (int index = 0; index < 8; index++)
                                                {
                                                    dtmfBuf[index] = bufForReceiveData[index + 1];
                                                }
                                                // The unprogrammed test looks at the first block of
                                                // the entry, kept in pSendData since the previous
                                                // address.
                                                if (pSendData[0] != 0xFF)
                                                {
                                                    string str;
                                                    str = explainStorageData(pSendData, dtmfBuf);
                                                    switch ((eepAddr - 0x01F0) / 16)
                                                    {
                                                        case 1:
                                                            bufForData.dataDtmf.Storage1 = str;
                                                            break;
                                                        case 2:
                                                            bufForData.dataDtmf.Storage2 = str;
                                                            break;
                                                        case 3:
                                                            bufForData.dataDtmf.Storage3 = str;
                                                            break;
                                                        case 4:
                                                            bufForData.dataDtmf.Storage4 = str;
                                                            break;
                                                        case 5:
                                                            bufForData.dataDtmf.Storage5 = str;
                                                            break;
                                                        case 6:
                                                            bufForData.dataDtmf.Storage6 = str;
                                                            break;
                                                        case 7:
                                                            bufForData.dataDtmf.Storage7 = str;
                                                            break;
                                                        case 8:
                                                            bufForData.dataDtmf.Storage8 = str;
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if ((eepAddr >= 0x0280) && (eepAddr <= 0x0298))// 插话
                                    {
                                        // The insert text spans 0x280, 0x288 and 0x290, and is
                                        // decoded from all three at the last one. 0x298 is in the
                                        // range but matches no case.
                                        if (eepAddr == 0x0280)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                pSendData[index] = bufForReceiveData[index + 1];
                                            }
                                        }
                                        else if (eepAddr == 0x0288)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                dtmfBuf[index] = bufForReceiveData[index + 1];
                                            }
                                        }
                                        else if (eepAddr == 0x0290)
                                        {
                                            for (int index = 0; index < 8; index++)
                                            {
                                                dtmfBuf2[index] = bufForReceiveData[index + 1];
                                            }
                                            // The unprogrammed test checks the first byte of the
                                            // 0x280 block.
                                            if (pSendData[0] != 0xFF)
                                                explainInsertData(pSendData, dtmfBuf, dtmfBuf2);
                                        }
                                    }
                                    else if (eepAddr == 0x2F0)//软件密码
                                    {
                                        // The password block is decoded without the 0xFF test,
                                        // because explainProgramPwd turns a leading 0xFF into an
                                        // empty string. Blocks 0x298..0x2E8 match no branch and
                                        // are skipped.
                                        for (int index = 0; index < 8; index++)
                                        {
                                            pSendData[index] = bufForReceiveData[index + 1];
                                        }
                                        explainProgramPwd(pSendData);
                                    }
                                }
                                else
                                {
                                    // A bad checksum ends the whole read at once; the block is not
                                    // asked for again.
                                    flagTransmitting = false;
                                    return false;
                                }
                                // Reading stops after the block at 0x2F0, because 0x2F8 is
                                // greater than 0x2F0 and leads to STATE_READ3.
                                if (eepAddr <= 0x02F0)
                                {
                                    eepAddr += 8;
                                    // The request carries the address high byte first, so 0x1B8
                                    // goes out as 0x01 then 0xB8.
                                    pSendInfoPkt[1] = (byte)(eepAddr >> 8);
                                    pSendInfoPkt[2] = (byte)eepAddr;
                                    state = STATE.STATE_READ1;//继续读等地址
                                }
                                else
                                {
                                    state = STATE.STATE_READ3;//读完
                                }
                                timesForRetry = 5;
                                flagRetry = false;//刷新重试标志
                            }
                            break;

                        case STATE.STATE_READ3:
                            // From here the end packet closes the read, as in STATE_WRITE3.
                            sp.Write(TabelEndCommucation, 0, 4);//收尾包END#
                            state = STATE.STATE_READ4;
                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ4:
                            // The end packet's echo must start with 0x45 before the
                            // acknowledgement is looked for.
                            if (sp.BytesToRead >= 4 && !flag)
                            {
                                sp.Read(bufForReceiveData, 0, 4);
                                if (bufForReceiveData[0] == 0x45)
                                {
                                    flag = true;
                                }
                            }
                            // After the echo, the first byte of the next read must be 0x41. Any
                            // other byte leaves flag set, and the loop waits for more until the
                            // timeout.
                            if (sp.BytesToRead >= 1 && flag)
                            {
                                int len = sp.BytesToRead;
                                sp.Read(bufForReceiveData, 0, len);
                                if (bufForReceiveData[0] == 0x41)
                                {
                                   flagTransmitting = false;
                                   return true;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    flagRetry = false;
                }
            }
            return false;
        }

        /// <summary>
        /// Sends one 13-byte write packet per block from eepAddr upwards, fills its data bytes from
        /// appData by address, and waits for the echo and 0x41 acknowledgement before the next
        /// block. After 0x2F0 is acknowledged it still writes 0x2F8, whose data match no branch and
        /// stay 0xFF, and then sends the end packet. Returns true on the final acknowledgement and
        /// false on timeout.
        /// </summary>
        private bool writeInfo()
        {
            bool flag = false;

            // Packet layout: 0x57, address high and low, total length 13 (also used as the write
            // count), 8 data bytes defaulting to 0xFF, and the XOR checksum in byte 12.
            byte[] sendInfoByte = {0x57,/*w*/0x00,0x00,/*addr*/0x0D,/*len*/0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,/*data*/0};
            // An untouched copy that is put back into sendInfoByte after each acknowledged block.
            // A block that no branch fills then goes out with 0xFF data, not the previous block's
            // bytes.
            byte[] recvInfoByte = { 0x57, 0x00, 0x00, 0x0D, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0 };

            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            // Channel area, laid out as in readInfo: the frequency block at 0x10·n
                            // and the configuration block at 0x10·n + 8.
                            if ((eepAddr >= 0x00) && (eepAddr <= 0xFF))//信道数据
                            {
                                if ((eepAddr & 0x0008) == 0x08)//信道配置
                                {
                                    byte[] subBuf = new byte[2];
                                    // The two subaudio codes fill data bytes 0..3 in the order
                                    // getChannelCFG_HexToStr reads them: RX low and high, then TX
                                    // low and high.
                                    subBuf = caculateSubAudio(appData.dataChannelInfor[numOfChannel].RxCtsDcs);
                                    sendInfoByte[4] = subBuf[0];
                                    sendInfoByte[5] = subBuf[1];
                                    subBuf = caculateSubAudio(appData.dataChannelInfor[numOfChannel].TxCtsDcs);
                                    sendInfoByte[6] = subBuf[0];
                                    sendInfoByte[7] = subBuf[1];
                                    // Bytes 8..10 are cleared before the fields are ORed in
                                    // without a mask, so each value must fit its field width. Byte
                                    // 8 bits: 7 power, 6 bandwidth, 5 scan add, 4 auto scan, 3..2
                                    // signal option, 1..0 PTT-ID. Data byte 7 (index 11) stays
                                    // 0xFF.
                                    sendInfoByte[8] = sendInfoByte[9] = sendInfoByte[10] = 0x00;
                                    //D8-8DATACH
                                    sendInfoByte[8] |= (byte)(appData.dataChannelInfor[numOfChannel].PowerMode << 7);//大小功率
                                    sendInfoByte[8] |= (byte)(appData.dataChannelInfor[numOfChannel].BandWide << 6);//窄带宽带
                                    sendInfoByte[8] |= (byte)(appData.dataChannelInfor[numOfChannel].ScanAdd << 5);//扫描加入
                                    sendInfoByte[8] |= (byte)(appData.dataChannelInfor[numOfChannel].AutoScan << 4);//自动扫描
                                    sendInfoByte[8] |= (byte)(appData.dataChannelInfor[numOfChannel].OptSignal << 2);//信号显示
                                    sendInfoByte[8] |= (byte)appData.dataChannelInfor[numOfChannel].PttID;//PTT-ID
                                    //DB-11DATACH
                                    sendInfoByte[9] |= (byte)(appData.dataChannelInfor[numOfChannel].Cepstrum<<7);//内显	卡式		
                                    sendInfoByte[9] |= (byte)(appData.dataChannelInfor[numOfChannel].EscapeNet << 6);//避开中继		
                                    sendInfoByte[9] |= (byte)(appData.dataChannelInfor[numOfChannel].BusyLock << 4);//繁忙锁定	正常		
                                    sendInfoByte[9] |= (byte)appData.dataChannelInfor[numOfChannel].SqueryMode;	//静噪模式	IDSQ+CSQ	

                                    //DC-12DATACH
                                    sendInfoByte[10] |=(byte)(appData.dataChannelInfor[numOfChannel].Compand<<7);//压扩	立体声	
                                    sendInfoByte[10] |= (byte)(appData.dataChannelInfor[numOfChannel].Scram << 6);//加密	允许加密		
                                    sendInfoByte[10] |= (byte)appData.dataChannelInfor[numOfChannel].AutoCall;	        //自动呼叫	禁止
                                    // Advancing here, after the configuration block, keeps the
                                    // frequency block at the lower address and this block on one
                                    // channel index.
                                    numOfChannel++;
                                }
                                else
                                {
                                    // An empty RxFreq leaves the whole block at 0xFF, which
                                    // readInfo treats as unprogrammed. TxFreq is converted only
                                    // when RxFreq is set, and an unparsable TxFreq gives FF FF FF
                                    // FF.
                                    if (appData.dataChannelInfor[numOfChannel].RxFreq != "")
                                    {
                                        byte[] freqBuf = new byte[4];
                                        freqBuf = caculateFreqForTx(appData.dataChannelInfor[numOfChannel].RxFreq);
                                        sendInfoByte[4] = freqBuf[0];
                                        sendInfoByte[5] = freqBuf[1];
                                        sendInfoByte[6] = freqBuf[2];
                                        sendInfoByte[7] = freqBuf[3];
                                        freqBuf = caculateFreqForTx(appData.dataChannelInfor[numOfChannel].TxFreq);
                                        sendInfoByte[8] = freqBuf[0];
                                        sendInfoByte[9] = freqBuf[1];
                                        sendInfoByte[10] = freqBuf[2];
                                        sendInfoByte[11] = freqBuf[3];
                                    }
                                }
                            }//数据--信道
                            else if ((eepAddr >= 0x180) && (eepAddr <= 0x19f))//系统配置0-3
                            {
                                // Only the four decoded system blocks are filled. 0x1A0..0x1AF lie
                                // outside this range and go out as 0xFF.
                                switch (eepAddr)
                                {
                                    case 0x180:
                                        loadSystemData1(sendInfoByte, appData.dataSysInfor);
                                        break;
                                    case 0x188:
                                        loadSystemData2(sendInfoByte, appData.dataSysInfor);
                                        break;
                                    case 0x190:
                                        loadSystemData3(sendInfoByte, appData);
                                        break;
                                    case 0x198:
                                        loadSystemData4(sendInfoByte, appData.dataSysInfor);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if ((eepAddr >= 0x1B0) && (eepAddr < 0x278))
                            {
                                switch (eepAddr)
                                {
                                    case 0x1B0:
                                        loadDTMFData1(sendInfoByte, appData.dataDtmf);
                                        break;
                                    //ID & ID本体
                                    case 0x1B8:
                                        // Each DTMF word is the 11-byte form from setDTMFWord2Hex.
                                        // The first block carries the length and the first 7
                                        // codes. The second carries codes 8..10 in data bytes
                                        // 0..2, and its data bytes 3..7 stay 0xFF.
                                        byte[] hexBuf = setDTMFWord2Hex(appData.dataDtmf.IDWord);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x1C0:
                                        hexBuf = setDTMFWord2Hex(appData.dataDtmf.IDWord);
                                        for (int index = 8; index < 11; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    //上线词
                                    case 0x1C8:
                                        hexBuf = setDTMFWord2Hex(appData.dataDtmf.OnLineWord);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x1D0:
                                        hexBuf = setDTMFWord2Hex(appData.dataDtmf.OnLineWord);
                                        for (int index = 8; index < 11; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    //下线词
                                    case 0x1D8:
                                        hexBuf = setDTMFWord2Hex(appData.dataDtmf.OffLineWord);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x1E0:
                                        hexBuf = setDTMFWord2Hex(appData.dataDtmf.OffLineWord);
                                        for (int index = 8; index < 11; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    //遥毁词
                                    case 0x1E8:
                                        hexBuf = setDTMFWord2Hex(appData.dataDtmf.RemoteKillWord);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x1F0:
                                        hexBuf = setDTMFWord2Hex(appData.dataDtmf.RemoteKillWord);
                                        for (int index = 8; index < 11; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    //暂存数据
                                    case 0x1F8:
                                        // Each storage entry is the 16 bytes from
                                        // setAutoDialStorage, split 8 and 8 over two blocks.
                                        // readInfo reads them back in the same halves.
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage1);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x200:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage1);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x208:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage2);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x210:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage2);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x218:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage3);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x220:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage3);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x228:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage4);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x230:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage4);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x238:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage5);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x240:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage5);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x248:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage6);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x250:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage6);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x258:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage7);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x260:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage7);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x268:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage8);
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x270:
                                        hexBuf = setAutoDialStorage(appData.dataDtmf.Storage8);
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    default:
                                        break;

                                }
                            }
                            //插话
                            else if (eepAddr >= 0x280 && eepAddr < 0x298)
                            {
                                // The 24-byte insert text is rebuilt for each of the three blocks,
                                // and each block takes its own 8-byte slice.
                                byte[] hexBuf = setInsertData(appData.dataSysInfor);
                                switch (eepAddr)
                                {
                                    case 0x280:
                                        for (int index = 0; index < 8; index++)
                                        {
                                            sendInfoByte[index + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x288:
                                        for (int index = 8; index < 16; index++)
                                        {
                                            sendInfoByte[index - 8 + 4] = hexBuf[index];
                                        }
                                        break;
                                    case 0x290:
                                        for (int index = 16; index < 24; index++)
                                        {
                                            sendInfoByte[index - 16 + 4] = hexBuf[index];
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            //软件密码
                            else if (eepAddr >= 0x2F0 && eepAddr < 0x2F8)
                            {
                                // The password block is filled by loadProgramPwd from appData, not
                                // from FormProgressBar.OptPwd used in the handshake.
                                loadProgramPwd(sendInfoByte, appData.dataSysInfor);
                            }
                            // Address and checksum are set last, over whichever data the branches
                            // above chose. The write length comes from byte 3, which the template
                            // keeps at 13.
                            sendInfoByte[1] = (byte)(eepAddr >> 8);
                            sendInfoByte[2] = (byte)eepAddr;
                            sendInfoByte[12] = xorChecksum(sendInfoByte, 1, 11);
                            sp.Write(sendInfoByte, 0, sendInfoByte[3]);
                            state = STATE.STATE_WRITE2;
                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE2:
                            // The radio echoes all 13 bytes first, and the echo must start with
                            // 0x57.
                            if (sp.BytesToRead >= 13 && !flag)
                            {
                                sp.Read(bufForReceiveData, 0, 13);
                                if (bufForReceiveData[0] == 0x57)
                                {
                                    flag = true;
                                }
                            }
                            // Any first byte other than 0x41 leaves flag set and keeps waiting
                            // until the timeout; the block is not sent again.
                            if (sp.BytesToRead >= 1 && flag)
                            {
                                int len = sp.BytesToRead;
                                sp.Read(bufForReceiveData, 0, len);
                                if (bufForReceiveData[0] == 0x41)//应答包成功
                                {
                                    flag = false;
                                    // The test runs before the increment. After 0x2F0 is
                                    // acknowledged, eepAddr becomes 0x2F8 and one more block is
                                    // written, and only the acknowledgement of 0x2F8 leads to
                                    // STATE_WRITE3.
                                    if (eepAddr <= 0x2F0)
                                    {
                                        // Restoring the template here means data bytes a branch
                                        // does not touch, such as byte 11 in a configuration
                                        // block, are 0xFF again.
                                        for (int index = 0; index < 13; index++)
                                        {
                                            sendInfoByte[index] = recvInfoByte[index];
                                        }
                                        eepAddr += 8;
                                        state = STATE.STATE_WRITE1;
                                    }
                                    else
                                    {
                                        state = STATE.STATE_WRITE3;
                                    }
                                    timesForRetry = 5;
                                    flagRetry = false;
                                }
                            }
                            break;

                        case STATE.STATE_WRITE3:
                            // From here the end packet closes the write, as in STATE_READ3.
                            sp.Write(TabelEndCommucation, 0, 4);//收尾包END#
                            state = STATE.STATE_WRITE4;
                            timesForRetry = 5;
                            flagRetry = false;
                            break;
                        
                        case STATE.STATE_WRITE4:
                            if (sp.BytesToRead >= 4 && !flag)
                            {
                                sp.Read(bufForReceiveData, 0, 4);
                                if (bufForReceiveData[0] == 0x45)
                                {
                                    flag = true;
                                }
                            }
                            if (sp.BytesToRead >= 1 && flag)
                            {
                                int len = sp.BytesToRead;
                                sp.Read(bufForReceiveData, 0, len);
                                // As in STATE_READ4, only a first byte of 0x41 after the 0x45 echo
                                // completes the session.
                                if (bufForReceiveData[0] == 0x41)
                                {
                                    flagTransmitting = false;
                                    return true;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    flagRetry = false;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads 4 bytes least significant first as a count of 10 Hz steps, and puts the decimal
        /// point after the third digit. Example: B4 F2 97 02 is 0x0297F2B4 = 43512500, shown as
        /// "435.12500". A top byte of 0xFF gives "", and so does a value with fewer than three
        /// digits, because Insert then throws.
        /// </summary>
        private string caculateFreq(byte[] dat)
        {
             UInt32 freqValue = 0;
             string strFreq;
             if (dat[3] != 0xFF)
             {
                 freqValue = (UInt32)(dat[3]);
                 freqValue <<= 8;
                 freqValue |= dat[2];
                 freqValue <<= 8;
                 freqValue |= dat[1];
                 freqValue <<= 8;
                 freqValue |= dat[0];
                 try
                 {
                     strFreq = freqValue.ToString().Insert(3, ".");
                 }
                 catch
                 {
                     strFreq = "";
                 }
                 return strFreq;
             }
             else

                 return "";
        }

        /// <summary>
        /// Data bytes 0..3 hold RX and 4..7 hold TX, and each is decoded on its own. A TX top byte
        /// of 0xFF gives an empty TxFreq even when RX is set.
        /// </summary>
        private void getFreqImf_HexToStr(int no_ch, byte[] dat)
        {
            byte[] rxFreq = { dat[0], dat[1],dat[2],dat[3] };
            byte[] txFreq = { dat[4], dat[5],dat[6],dat[7] };

            bufForData.dataChannelInfor[no_ch].RxFreq = caculateFreq(rxFreq);
            bufForData.dataChannelInfor[no_ch].TxFreq = caculateFreq(txFreq);
        }

        private SUBAUDIO_TYPE getTypeOfSubaudio(byte dat)
        {
            // Bit 7 of the high subaudio byte marks a digital code. caculateSubAudio sets it for
            // every string starting with 'D'.
            if ((dat & (UInt16)0x80) == 0x80)
                return SUBAUDIO_TYPE.CDCSS;
            else
                return SUBAUDIO_TYPE.CTCSS;
        }

        /// <summary>
        /// Decodes four BCD digits in tenths of a hertz: the high byte holds thousands and
        /// hundreds, the low byte tens and units. Example: 0x08 and 0x85 give 885, shown as "88.5";
        /// 0x12 and 0x31 give 1231, shown as "123.1". If either byte is 0xFF, the result is "OFF".
        /// </summary>
        private string caculateCTCSS(byte[] dat)
        {
             UInt32 rCtcss = 0;
            string strCTCSS;
             if ((dat[0] != 0xFF) && (dat[1] != 0xFF))
             {
                 rCtcss = (UInt32)(((((dat[1] >> 4) & 0x0F) * 1000) + (dat[1] & 0x0F) * 100) & 0xFFFF);

                 rCtcss += (UInt32)((((((dat[0] >> 4) & 0x0F) * 10)) + (dat[0] & 0x0F)) & 0xFFFF);
                 if (rCtcss < 1000)
                     strCTCSS = rCtcss.ToString().Insert(2, ".");
                 else
                     strCTCSS = rCtcss.ToString().Insert(3, ".");
                 return strCTCSS;
             }
             else
                return "OFF";
        }

        private string caculateCDCSS(byte[] dat)
        {
            bool flagInoverted = false;
            string strCDCSS;
            if ((dat[1] != 0xFF) && (dat[0] != 0xFF))//CDCSS
            {
                // Only when both bits 7 and 6 are set is the code inverted ("I"). Bit 7 alone
                // gives "N".
                if ((dat[1] & 0xC0) == 0xC0)//反向CDCSS
                {
                    flagInoverted = true;
                }
                UInt16 rCdcss = 0;
                // The hundreds digit is the low nibble of the high byte, and the low byte holds
                // tens and units. Example: 0x81 and 0x23 give 123, "D123N"; 0xC0 and 0x23 give 23,
                // padded to "D023I".
                rCdcss = (UInt16)(((dat[1] & 0x0F) * 100) + ((dat[0] >> 4) & 0x0F) * 10 + (dat[0] & 0x0F));
                strCDCSS = rCdcss.ToString();
                if (strCDCSS.Length == 2)
                {
                    strCDCSS = "D0" + strCDCSS;
                }
                else if (strCDCSS.Length == 1)
                {
                    strCDCSS = "D00" + strCDCSS;
                }
                else
                {
                    strCDCSS = "D" + strCDCSS;
                }
                if (flagInoverted)
                {
                    strCDCSS += "I";
                }
                else
                {
                    strCDCSS += "N";
                }
                return strCDCSS;
            }
            else
                return "OFF";
        }

        /// <summary>
        /// Unpacks one configuration block. Data bytes 0..1 are RX subaudio and 2..3 TX subaudio,
        /// each typed by bit 7 of its high byte, followed by three flag bytes; byte 7 is not used.
        /// The bit fields are the inverse of the packing in STATE_WRITE1.
        /// </summary>
        private void getChannelCFG_HexToStr(int no_ch, byte[] dat)
        {
            byte[] rxSub = { dat[0], dat[1] };
            byte[] txSub = { dat[2], dat[3] };
            byte cfgImformat1 = dat[4];
            byte cfgImformat2 = dat[5];
            byte cfgImformat3 = dat[6];

            if(getTypeOfSubaudio(rxSub[1])==SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataChannelInfor[no_ch].RxCtsDcs = caculateCTCSS(rxSub);
            }
            else
            {
                bufForData.dataChannelInfor[no_ch].RxCtsDcs = caculateCDCSS(rxSub);
            }
            if(getTypeOfSubaudio(txSub[1])==SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataChannelInfor[no_ch].TxCtsDcs = caculateCTCSS(txSub);
            }
            else
            {
                bufForData.dataChannelInfor[no_ch].TxCtsDcs = caculateCDCSS(txSub);
            }

            bufForData.dataChannelInfor[no_ch].PowerMode = (cfgImformat1 & 0x80) >> 7;
            bufForData.dataChannelInfor[no_ch].BandWide = (cfgImformat1 & 0x40) >> 6;
            bufForData.dataChannelInfor[no_ch].ScanAdd = (cfgImformat1 & 0x20) >> 5;
            bufForData.dataChannelInfor[no_ch].AutoScan = (cfgImformat1 & 0x10) >> 4;
            bufForData.dataChannelInfor[no_ch].OptSignal = (cfgImformat1 & 0x0C) >> 2;
            bufForData.dataChannelInfor[no_ch].PttID = (cfgImformat1 & 0x03);
            bufForData.dataChannelInfor[no_ch].Cepstrum = (cfgImformat2 & 0x80) >> 7;
            bufForData.dataChannelInfor[no_ch].EscapeNet = (cfgImformat2 & 0x40) >> 6;
            bufForData.dataChannelInfor[no_ch].BusyLock = (cfgImformat2 & 0x30) >> 4;
            bufForData.dataChannelInfor[no_ch].SqueryMode = (cfgImformat2 & 0x0F);
            bufForData.dataChannelInfor[no_ch].Compand = (cfgImformat3 & 0x80) >> 7;
            bufForData.dataChannelInfor[no_ch].Scram = (cfgImformat3 & 0x40) >> 6;
            bufForData.dataChannelInfor[no_ch].AutoCall = (cfgImformat3 & 0x0F);
        }

        /// <summary>
        /// Two fields are stored with an offset: ToT is one less than its byte and VoxDelay five
        /// less. loadSystemData1 adds the offsets back, so a byte of 1 gives ToT 0, and a byte of 5
        /// gives VoxDelay 0.
        /// </summary>
        private void explainSystemData1(byte[] data)
        {
            bufForData.dataSysInfor.ToT = data[0] - 1;//发射时限-1
            bufForData.dataSysInfor.TOTAlarm = data[1];//发射时限报警时间-10s
            bufForData.dataSysInfor.TOTKeyAgain = data[2]; //发射时限禁发时间-10s
            bufForData.dataSysInfor.ToTResume = data[3];//发射时限解除按键-10Ms
            bufForData.dataSysInfor.Sql = data[4]; //静噪电平
            bufForData.dataSysInfor.VoxLv = data[5];//VOX等级
            bufForData.dataSysInfor.VoxDelay = data[6] - 5; //VOX延迟时间-500ms
            bufForData.dataSysInfor.Save = data[7];//省电模式

        }

        /// <summary>
        /// Byte 0 packs five fields: bit 7 Beep, bits 6..5 Voice, bit 4 LowBattAlarm, bit 3
        /// Emphasis, bits 2..0 Tail. Bytes 1..3 are not read, and loadSystemData2 leaves them at
        /// 0xFF.
        /// </summary>
        private void explainSystemData2(byte[] data)
        {
            bufForData.dataSysInfor.Beep = (data[0] & 0x80) >> 7;//按键音
            bufForData.dataSysInfor.Voice = (data[0] & 0x60) >> 5; //提示音
            bufForData.dataSysInfor.LowBattAlarm = (data[0] & 0x10) >> 4; //欠压报警
            bufForData.dataSysInfor.Emphasis = (data[0] & 0x8) >> 3;//预加重
            bufForData.dataSysInfor.Tail = data[0] & 0x07;//消隐尾音
            bufForData.dataSysInfor.PF1Short = data[4];
            bufForData.dataSysInfor.PF1Long = data[5];
            bufForData.dataSysInfor.PF2Short = data[6];
            bufForData.dataSysInfor.PF2Long = data[7];
        }
        /// <summary>
        /// Bytes 0..1 hold the channel scan mask that loadSystemData3 writes, and they are not read
        /// back here. The fly-back values are 16-bit, least significant byte first, minus 10; for
        /// example, 0x0F 0x00 gives 15 - 10 = 5.
        /// </summary>
        private void explainSystemData3(byte[] data)
        {
            bufForData.dataSysInfor.ChScanPriorType = data[2];
            bufForData.dataSysInfor.PriorCh    = data[3];
            UInt16 tmp = data[5];
            tmp = (UInt16)((tmp << 8) + data[4]);
            bufForData.dataSysInfor.FlyBcakA = tmp - 10;//飞行返回 A
            tmp = data[7];
            tmp = (UInt16)((tmp << 8) + data[6]);
            bufForData.dataSysInfor.FlyBcakB = tmp - 10;//飞行返回 B

        }

        /// <summary>
        /// Both delays are 16-bit values, least significant byte first. Bytes 5..7 are ignored, and
        /// loadSystemData4 writes them as 0xFF.
        /// </summary>
        private void explainSystemData4(byte[] data)
        {
            UInt16 tmp = data[1];
            tmp = (UInt16)((tmp << 8) + data[0]);
            bufForData.dataSysInfor.RxScanReginDelayTime = tmp;
            tmp = data[3];
            tmp = (UInt16)((tmp << 8) + data[2]);
            bufForData.dataSysInfor.TxScanReginDelayTime = tmp;
            bufForData.dataSysInfor.ScanReturnType1 = data[4];
        }


        /// <summary>
        /// Takes up to six ASCII bytes and stops at the first 0xFF padding byte.
        /// </summary>
        private void explainProgramPwd(byte[] data)
        {
            int index;
            string str = "";
            byte[] tmpBuf = new byte[6];
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            for (index = 0; index < 6; index++)
            {
                if (data[index] == 0xFF)
                {
                    break;
                }
                tmpBuf[index] = data[index];
            }
            // index is 0 when the first byte is 0xFF, which leaves the password empty.
            if (index > 0)
            {
                str = asciiEncoding.GetString(tmpBuf, 0, index);
            }
            bufForData.dataSysInfor.ProgramPwd = str;
        }

        /// <summary>
        /// Stored offsets, undone by loadDTMFData1: speed, first-word time and first-word delay are
        /// one less than their bytes, and preload time is five less.
        /// </summary>
        private void explainDTMFData1(byte[] data)
        {
            bufForData.dataDtmf.SpeedSendDtmf = data[0] - 1;//速度
            bufForData.dataDtmf.DtmfPreloadTime = data[1] - 5;//预加载时间
            bufForData.dataDtmf.FirstWordTime = data[2] - 1;//首码时间
            bufForData.dataDtmf.FirstWordDelayTime = data[3] - 1;//首码延迟时间
            bufForData.dataDtmf.SideTone = (data[4] & 0x80) >> 7;//侧音抑制
            bufForData.dataDtmf.RemoteKillType = (data[4] & 0x40) >> 6;//遥婕方式
            bufForData.dataDtmf.AutoResponse = (data[4] & 0x30) >> 4;//自动应答
            bufForData.dataDtmf.CallGroupWord = data[5];//群呼词
            bufForData.dataDtmf.AutoResetTime = data[6];//自复位时间
        }

        /// <summary>
        /// data1[0] is the number of codes. Up to 7 codes come from data1[1..7], and the rest from
        /// the start of data2. Example: length 10 takes data1[1..7] and data2[0..2]. A length of 0
        /// gives an empty word.
        /// </summary>
        private string explainDTMFWordData(byte[] data1, byte[] data2)
        {
            int len = data1[0];
            string str = "";
            try
            {
                if (len > 7)
                {
                    for (int index = 1; index < 8; index++)
                    {
                        str += TABLE_DTMF_WORD[data1[index]];
                    }
                    for (int index = 0; index < len + 1 - 8; index++)
                    {
                        str += TABLE_DTMF_WORD[data2[index]];
                    }
                }
                else if (len > 0)
                {
                    for (int index = 1; index < len + 1; index++)
                    {
                        str += TABLE_DTMF_WORD[data1[index]];
                    }
                }
                else
                {
                    str = "";
                }
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// Joins up to 16 codes from two blocks and stops at the first 0xFF. An entry with no 0xFF
        /// uses all 16 codes.
        /// </summary>
        private string explainStorageData(byte[] data1, byte[] data2)
        {
            string str = "";
            try
            {

                for (int index = 0; index < 8; index++)
                {
                    if (data1[index] != 0xFF)
                    {
                        str += TABLE_DTMF_WORD[data1[index]];
                    }
                    else
                    {
                        return str;
                    }
                }
                for (int index = 0; index < 8;index++)
                {
                    if (data2[index] != 0xFF)
                    {
                        str += TABLE_DTMF_WORD[data2[index]];
                    }
                    else
                    {
                        return str;
                    }
                }
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// The 24 bytes are UTF-16 little-endian, so up to 12 characters fit. The length is found
        /// at the first 0x0000 code unit on an even offset. Example: 41 00 42 00 00 00 stops at
        /// index 4 and gives "AB". A zero first code unit gives an empty text.
        /// </summary>
        private void explainInsertData(byte[] data1, byte[] data2, byte[] data3)
        {
            string str = "";
            byte[] tmpBuf = new byte[24];
            for (int index = 0; index < 8; index++)
            {
                tmpBuf[index] = data1[index];
                tmpBuf[index + 8] = data2[index];
                tmpBuf[index + 16] = data3[index];
            }
            if (tmpBuf[0] != 0x00 || tmpBuf[1] != 0x00)
            {
                int index = 0;
                //获取插话信息长度150206
                for (index = 0; index < 24; index += 2)
                {
                    if (tmpBuf[index] == 0x00 && tmpBuf[index + 1] == 0x00)
                    {
                        break;
                    }
                }
                System.Text.UnicodeEncoding Unicode = new System.Text.UnicodeEncoding();
                str = Unicode.GetString(tmpBuf, 0, index);
            }
            bufForData.dataSysInfor.InsertInfo = str;
        }

        private byte[] caculateFreqForTx(string freq)
        {
            byte[] freqBuf = new byte[4];
            UInt32 freqValue = 0;
            try
            {
                double sendFreq = 0;
                // InvariantCulture means the decimal separator is always '.', which matches the
                // strings caculateFreq produces.
                sendFreq = double.Parse(freq, System.Globalization.CultureInfo.InvariantCulture);
                // This is the inverse of caculateFreq: MHz times 100000, rounded to whole 10 Hz.
                // For example, 435.125 becomes 43512500. An unparsable string, including empty,
                // becomes FF FF FF FF.
                freqValue = (UInt32)Math.Round(sendFreq * 100000);
                // The bytes are stored least significant first, the order caculateFreq reads them
                // back in.
                freqBuf[3] = (byte)(freqValue >> 24);
                freqBuf[2] = (byte)(freqValue >> 16);
                freqBuf[1] = (byte)(freqValue >> 8);
                freqBuf[0] = (byte)(freqValue);
            }
            catch
            {
                freqBuf[3] = 0xFF;
                freqBuf[2] = 0xFF;
                freqBuf[1] = 0xFF;
                freqBuf[0] = 0xFF;
            }
            return freqBuf;
        }

        /// <summary>
        /// Converts a display string back into the two bytes read by caculateCTCSS or
        /// caculateCDCSS, with byte 0 low and byte 1 high. "OFF" gives FF FF. An empty string
        /// throws on strDat[0], which DoIt reports as ILLEGAL_DATA.
        /// </summary>
        private byte[] caculateSubAudio(string strDat)
        {
            byte[] txSubhexBuf = new byte[2];
            if ('D' == strDat[0] && strDat.Length == 5)//D120N
            {
                int subBuf1 = int.Parse(strDat[1].ToString());
                int subBuf2 = int.Parse(strDat[2].ToString());
                int subBuf3 = int.Parse(strDat[3].ToString());
                // Each digit is packed as a nibble. Example: "D123N" gives tmp 0x123, so byte 0 is
                // 0x23 and byte 1 is 0x01 | 0x80 = 0x81. Any last letter other than 'N' sets 0xC0
                // instead, the inverted form.
                int tmp = (subBuf1 << 8) + (subBuf2 << 4) + (subBuf3);
                if ('N' == strDat[4])
                {
                    txSubhexBuf[1] = (byte)((byte)(tmp >> 8) | 0x80);
                    txSubhexBuf[0] = (byte)(tmp);
                }
                else
                {
                    txSubhexBuf[1] = (byte)((byte)(tmp >> 8) | 0xC0);
                    txSubhexBuf[0] = (byte)(tmp);
                }
            }
            else
            {
                if ("OFF" != strDat)
                {
                    // The character two places from the end is removed as the decimal point, so
                    // the string must carry exactly one decimal digit. Example: "88.5" becomes
                    // 885, giving bytes 0x85 and 0x08, the inverse of caculateCTCSS.
                    byte lenTmp = (byte)(strDat.Length - 2);
                    strDat = strDat.Remove(lenTmp, 1);
                    UInt16 txSubBuf = UInt16.Parse(strDat);
                    byte c0 = (byte)(txSubBuf % 10);
                    byte c1 = (byte)(txSubBuf % 100 / 10);
                    byte c2 = (byte)(txSubBuf % 1000 / 100);
                    byte c3 = (byte)(txSubBuf / 1000);
                    txSubhexBuf[0] = (byte)((c1 << 4) | (c0));
                    txSubhexBuf[1] = (byte)((c3 << 4) | (c2));
                }
                else
                {
                    txSubhexBuf[0] = 0xFF;
                    txSubhexBuf[1] = 0xFF;
                }
            }
            return txSubhexBuf;
        }

        /// <summary>
        /// Adds back the offsets explainSystemData1 removed, placing the eight values in data bytes
        /// 0..7 (packet bytes 4..11).
        /// </summary>
        private void loadSystemData1(byte[] buffer,DataSystemInfo data)
        {
            buffer[4] = (byte)(data.ToT + 1);
            buffer[5] = (byte)data.TOTAlarm ;
            buffer[6] = (byte)data.TOTKeyAgain;
            buffer[7] = (byte)data.ToTResume;
            buffer[8] = (byte)data.Sql;
            buffer[9] = (byte)data.VoxLv;
            buffer[10] = (byte)(data.VoxDelay + 5);
            buffer[11] = (byte)data.Save;
        }

        private void loadSystemData2(byte[] buffer, DataSystemInfo data)
        {
            // The byte is cleared first, and the fields are ORed in without a mask in the same bit
            // positions explainSystemData2 reads. Packet bytes 5..7 keep the template's 0xFF.
            buffer[4] = 0x00;
            buffer[4] |= (byte)(data.Beep << 7);
            buffer[4] |= (byte)(data.Voice << 5);
            buffer[4] |= (byte)(data.LowBattAlarm << 4);
            buffer[4] |= (byte)(data.Emphasis << 3);
            buffer[4] |= (byte)(data.Tail);

            buffer[8] = (byte)data.PF1Short;
            buffer[9] = (byte)data.PF1Long;
            buffer[10] = (byte)data.PF2Short;
            buffer[11] = (byte)data.PF2Long;
        }

        /// <summary>
        /// Builds a 16-bit mask over channels 0..15 with a bit set for each channel whose ScanAdd
        /// is not 1. Example: only channel 0 added gives 0xFFFE, sent as FE then FF. It needs at
        /// least 16 entries in dataChannelInfor.
        /// </summary>
        private void loadSystemData3(byte[] buffer, DataApplication data)
        {
            int index;
            int value = 0;
            for (index = 0; index < 16; index++)
            {
                if(data.dataChannelInfor[index].ScanAdd == 1)
                {
                    continue;
                }
                else
                {
                    value |= (1<<index);
                }
            }
            buffer[4] = (byte)value;
            buffer[5] = (byte)(value >> 8);
            buffer[6] = (byte)data.dataSysInfor.ChScanPriorType;
            buffer[7] = (byte)data.dataSysInfor.PriorCh;
            // Each fly-back value goes out as one byte plus 10, with a zero high byte, so only
            // 0..245 comes back unchanged through explainSystemData3.
            buffer[8] = (byte)(data.dataSysInfor.FlyBcakA + 10);
            buffer[9]= 0x00;
            buffer[10] = (byte)(data.dataSysInfor.FlyBcakB + 10);
            buffer[11] = 0x00;
        }

        /// <summary>
        /// Both delays go out least significant byte first. The last three data bytes are 0xFF,
        /// which explainSystemData4 does not read.
        /// </summary>
        private void loadSystemData4(byte[] buffer, DataSystemInfo data)
        {
            buffer[4] = (byte)(data.RxScanReginDelayTime);
            buffer[5] = (byte)(data.RxScanReginDelayTime >> 8);
            buffer[6] = (byte)(data.TxScanReginDelayTime);
            buffer[7] = (byte)(data.TxScanReginDelayTime >> 8);
            buffer[8] = (byte)data.ScanReturnType1;
            buffer[9] = 0xFF; 
            buffer[10] = 0xFF; 
            buffer[11] = 0xFF;
        }

        /// <summary>
        /// All eight data bytes are set to 0xFF first, so a short password ends in the padding that
        /// explainProgramPwd stops at. The data area holds up to 8 ASCII bytes, and
        /// explainProgramPwd reads back at most 6.
        /// </summary>
        private void loadProgramPwd(byte[] buffer, DataSystemInfo data)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] pwdBuf = asciiEncoding.GetBytes(data.ProgramPwd);


            buffer[4] = 0xFF;
            buffer[5] = 0xFF;
            buffer[6] = 0xFF;
            buffer[7] = 0xFF;
            buffer[8] = 0xFF;
            buffer[9] = 0xFF;
            buffer[10] = 0xFF;
            buffer[11] = 0xFF;
            for (int index = 0; index < pwdBuf.Length; index++)
            {
                buffer[index + 4] = pwdBuf[index];
            }
        }

        /// <summary>
        /// Inverse of explainDTMFData1: adds the offsets back and packs the three flags into bits
        /// 7, 6 and 5..4, leaving the low nibble 0. Data byte 7 is 0xFF.
        /// </summary>
        private void loadDTMFData1(byte[] buffer, DataDTMF data)
        {
            buffer[4] = (byte)(data.SpeedSendDtmf + 1);
            buffer[5] = (byte)(data.DtmfPreloadTime + 5);
            buffer[6] = (byte)(data.FirstWordTime + 1);
            buffer[7] = (byte)(data.FirstWordDelayTime + 1);
            buffer[8] = 0x00;
            buffer[8] |= (byte)(data.SideTone << 7);
            buffer[8] |= (byte)(data.RemoteKillType << 6);
            buffer[8] |= (byte)(data.AutoResponse << 4);
            buffer[9] = (byte)data.CallGroupWord;
            buffer[10] = (byte)data.AutoResetTime;
            buffer[11] = 0xFF;
        }

        /// <summary>
        /// Builds the 11-byte form explainDTMFWordData reads: the length, then one code per
        /// character. Example: "12A#" gives 04 01 02 0A 0F followed by 0xFF. Characters outside
        /// 0-9, A-D, * and # keep 0xFF, and a string longer than 10 characters overruns the array
        /// and throws.
        /// </summary>
        private byte[] setDTMFWord2Hex(string str)
        {
            byte[] hexBuf={0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF, 0xFF };
            hexBuf[0] = (byte)(str.Length);
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] tmpBuf = asciiEncoding.GetBytes(str);
            for (int index = 0; index < str.Length; index++)
            {
                if (tmpBuf[index] >= 0x30 && tmpBuf[index] <= 0x39)
                {
                    hexBuf[index + 1] = (byte)(tmpBuf[index] - 48);
                }
               else  if (tmpBuf[index] >= 'A' && tmpBuf[index] <= 'D')
                {
                    hexBuf[index + 1] = (byte)(tmpBuf[index] - 55);
                }
                else if (tmpBuf[index] == '*')
                {
                    hexBuf[index + 1] = 0xE;
                }
                else if (tmpBuf[index] == '#')
                {
                    hexBuf[index + 1] = 0xF;
                }
            }
            return hexBuf;
        }

        /// <summary>
        /// One code per byte with no length prefix, 0xFF padded to 16 bytes. Other characters
        /// take their index in TABLE_DTMF_WORD, so 'A'..'D' become 10..13, '*' 14 and '#' 15.
        /// </summary>
        private byte[] setAutoDialStorage(string str)
        {
            byte[] hexBuf ={ 0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF, 0xFF,0xFF,0xFF,0xFF,0xFF,0xFF};
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] tmpBuf = asciiEncoding.GetBytes(str);
            for (int index = 0; index < str.Length; index++)
            {
                if (tmpBuf[index] >= 0x30 && tmpBuf[index] <= 0x39)
                {
                    hexBuf[index] = (byte)(tmpBuf[index] - 48);
                }
                else
                {
                    // Array.IndexOf returns -1 for a character not in the table, and the byte cast
                    // turns that into 0xFF, the end marker explainStorageData stops at. A string
                    // longer than 16 characters throws.
                    hexBuf[index] = (byte)Array.IndexOf(TABLE_DTMF_WORD, str[index]);
                }
            }
            return hexBuf;
        }

        /// <summary>
        /// Encodes InsertInfo as UTF-16 little-endian into a zeroed 24-byte buffer, so the unused
        /// tail is the 0x0000 terminator explainInsertData looks for. More than 12 characters
        /// overrun the buffer and throw.
        /// </summary>
        private byte[] setInsertData(DataSystemInfo data)
        {
            byte[] hexBuf = new byte[24];
            System.Text.UnicodeEncoding Unicode = new System.Text.UnicodeEncoding();
            byte[] tmpBuf = Unicode.GetBytes(data.InsertInfo);
            for (int index = 0; index < tmpBuf.Length; index++)
            {
                hexBuf[index] = tmpBuf[index];
            }
            return hexBuf;
        }

        /// <summary>
        /// Counts down at most once per consumed tick, and at zero ends the polling loop by
        /// clearing flagTransmitting. The loop's next pass then falls out and returns FAIL or
        /// false.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!flagRetry)
            {
                flagRetry = true;
                if (--timesForRetry == 0)
                {
                    flagTransmitting = false;
                }
            }
        }
    }
}
