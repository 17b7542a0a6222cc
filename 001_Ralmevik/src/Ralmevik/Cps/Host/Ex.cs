/*
 * Static helpers that round a length up to a multiple of four and copy byte ranges out of a file
 * or an array. Each copy helper returns null when its try catches an exception, so callers test
 * for null rather than catch.
 */
using System;
using System.IO;

namespace Ralmevik.Cps.Host
{
    public class Ex
    {
        /// <summary>
        /// Rounds up to the next multiple of four: 10 has remainder 2 and becomes 12, while 8 comes
        /// back unchanged.
        /// </summary>
        public static int GetMod4Celing(int len)
        {
            var modLen = len;
            var mod = len % 4;
            if (mod != 0)
            {
                modLen = len + 4 - (mod);
            }

            return modLen;
        }
        
        public static byte[] GetFileData(string fileUrl, int offst, int len)
        {
            // The stream is opened outside the try, so a missing or locked file throws to the
            // caller instead of returning null.
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);

            try
            {
                byte[] data = new byte[len];

                fs.Seek(offst, SeekOrigin.Begin);

                // The count Read returns is not checked; bytes beyond the end of the file stay
                // zero in the returned array.
                fs.Read(data, 0, len);

                return data;
            }
            catch (System.Exception ex)
            {
                return null;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        public static byte[] GetFileData(string fileUrl, int offst)
        {
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);

            fs.Seek(offst, SeekOrigin.Begin);

            try
            {
                // An offset past the end gives a negative length; allocating the array then
                // throws, and the catch turns that into null.
                var len = (int)fs.Length - offst;

                byte[] data = new byte[len];

                fs.Read(data, 0, len);

                return data;
            }
            catch (System.Exception ex)
            {
                return null;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        public static byte[] GetData(byte[] data, int offst)
        {
            try
            {
                // An offset equal to the array length yields an empty array; a null array or a
                // larger offset yields null.
                var len = data.Length - offst;

                byte[] result = new byte[len];

                using (MemoryStream ms = new MemoryStream(data))
                {
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        ms.Seek(offst, SeekOrigin.Begin);
                        br.Read(result, 0, len);
                    }
                }

                return result;
            }
            catch
            {
                return null;
            }
        }

        public static byte[] GetData(byte[] data, int offst,int len)
        {
            try
            {
                byte[] result = new byte[len];

                using (MemoryStream ms = new MemoryStream(data))
                {
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        ms.Seek(offst, SeekOrigin.Begin);
                        br.Read(result, 0, len);
                    }
                }

                return result;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }
    }
}
