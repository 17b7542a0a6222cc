/*
 * Keeps a fixed table of 32 DTMF code strings and a parallel table of 32 lengths, each read and
 * written by index. The two tables are independent: setting a code does not update its length, so
 * callers must keep both in step.
 */
namespace CPS_A6.Data
{
    /*
     * 功能：DTMF编码表
     */
    public class DatDtmfEncInfo
    {
        //////DTMF编码表////
        private string[] encCode = new string[32];
        private int[] encLen = new int[32];

        public DatDtmfEncInfo()
        {
            encCode[0] = "1";       
            encCode[1] = "";
            encCode[2] = "";
            encCode[3] = "";
            encCode[4] = "";
            encCode[5] = "";
            encCode[6] = "";
            encCode[7] = "";
            encCode[8] = "";
            encCode[9] = "";
            encCode[10] = "";
            encCode[11] = "";
            encCode[12] = "";
            encCode[13] = "";
            encCode[14] = "";
            encCode[15] = "";
            encCode[16] = "";
            encCode[17] = "";
            encCode[18] = "";
            encCode[19] = "";
            encCode[20] = "";
            encCode[21] = "";
            encCode[22] = "";
            encCode[23] = "";
            encCode[24] = "";
            encCode[25] = "";
            encCode[26] = "";
            encCode[27] = "";
            encCode[28] = "";
            encCode[29] = "";
            encCode[30] = "";
            encCode[31] = "";

            // Only slot 0 gets a length; the other 31 stay 0 from the array default, so
            // GetEncLen(0) returns 1 and GetEncLen(5) returns 0, matching the one-character "1"
            // and the empty strings above.
            encLen[0] = 1;
        }

        public void SetEncCode(int Idx, string val)
        {
            encCode[Idx] = val;
        }

        public string GetEncCode(int Idx)
        {
            return encCode[Idx];
        }

        public void SetEncLen(int Idx, int val)
        {
            encLen[Idx] = val;
        }

        public int GetEncLen(int Idx)
        {
            return encLen[Idx];
        }
    }
}
