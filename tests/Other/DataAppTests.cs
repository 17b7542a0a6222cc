/*
 * Checks DataApp's string helpers, which count a wide character as two bytes, and its conversion
 * of a struct to bytes and back.
 */
using CPS_A6.Data;
using Xunit;

namespace Ralmevik.Tests.Other
{
    public class DataAppTests
    {
        [Fact]
        public void StrFormatAndGetLength_CountAWideCharacterAsTwoBytes()
        {
            // "ab" takes 2 bytes and each Chinese character 2 more; a limit of 5 fits "ab中" (4
            // bytes) but not "文", which would make 6.
            Assert.Equal("ab中", DataApp.StrFormat("ab中文", 5));
            Assert.Equal(6, DataApp.GetLength("ab中文"));
        }

        [Fact]
        public void BytesToStuct_GivesBackTheHeaderOfStructToBytesAndNullForTooFewBytes()
        {
            var hdr = new CPS_DB_PARA_HDR { Index = 7, Valid = 1, Name = new byte[] { 0x43, 0x48 }, Ofset = new byte[] { 1, 2, 3 }, Len = 12 };

            byte[] bytes = DataApp.StructToBytes(hdr);
            var back = (CPS_DB_PARA_HDR)DataApp.BytesToStuct(bytes, typeof(CPS_DB_PARA_HDR));

            // The fields are laid out in order with no padding: 1 + 1 + 2 + 3 + 1 = 8 bytes.
            Assert.Equal(new byte[] { 7, 1, 0x43, 0x48, 1, 2, 3, 12 }, bytes);
            Assert.Equal(new object[] { hdr.Index, hdr.Valid, hdr.Name, hdr.Ofset, hdr.Len }, new object[] { back.Index, back.Valid, back.Name, back.Ofset, back.Len });
            // 7 bytes is one short of the 8 the struct needs.
            Assert.Null(DataApp.BytesToStuct(new byte[7], typeof(CPS_DB_PARA_HDR)));
        }
    }
}
