/*
 * Reads and writes whole text files in Shift_JIS encoding, so text saved by SaveFile reads back
 * unchanged through GetFileInfo.
 */
using System.Text;
using System.IO;

namespace LayerMemoUtility
{
    public class  FileUtility
    {
        public static string GetFileInfo(string path)
        {
            return File.ReadAllText(path, Encoding.GetEncoding("Shift_Jis"));
        }

        public static void SaveFile(string path,string data)
        {
            // Passing false overwrites any existing file instead of appending.
            using (StreamWriter sw =
               new StreamWriter(path, false, Encoding.GetEncoding("Shift_Jis")))
            {
                sw.Write(data);
            }
        }

    }
}
