using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace usb930Demo
{
    public class DataBase
    {
        public static bool login = false;
        #region 读取和写入
        /// <summary>
        /// Win32 routine that writes a key under a section of an ini file, creating the file or
        /// section as needed.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,    //小节名
            string key,      //小节下的键名
            string val,    //要写入的内容
            string filePath);   //要写入的ini文件的名字

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,   //小节名
            string key,    //小节下的键名
            string def,   //无法读取时候的缺省数值
            StringBuilder retVal,    //读取的内容，读到这里
            int size,    //内容的大小
            string filePath);   //ini文件的名字

        public static void SaveToini(String Section, String Key, String Value)
        {
            string filepath = System.Windows.Forms.Application.StartupPath + "\\config.ini";
            // The value is stored as hex text, so the ini holds only hex digits; for example "AB"
            // becomes bytes 0x41 0x42 and is written as "4142".
            WritePrivateProfileString(Section, Key, Tobyte(Value), filepath);

        }
        //tobyte 转码
        public static string Tobyte(string str)
        {
            string a = "";

            try
            {
                // Uses the system default encoding, so the same encoding must be in effect when
                // Tostring decodes it.
                byte[] b = System.Text.Encoding.Default.GetBytes(str);
                for (int i = 0; i < b.Length; i++)
                {
                    // Each byte becomes exactly two uppercase hex digits.
                    a = a + b[i].ToString("X2");
                }
            }
            catch (System.Exception ex )
            {
                
            }

            return a;
        }

        public static string GetFromini(string Section, string Key)
        {
            string filepath = System.Windows.Forms.Application.StartupPath + "\\config.ini";
            StringBuilder s = new StringBuilder(8000);
            // A missing key or file yields the empty default, which decodes to "".
            GetPrivateProfileString(Section, Key, "", s, 8000, filepath);
            string str = s.ToString();
            str = Tostring(str);
            return str;

        }
        //tostring  解码
        public static string Tostring(string str)
        {
            string a = "";

            try
            {
                // Odd-length input such as "414" makes Substring(2,2) throw on the last pair, as
                // does any non-hex pair in Convert.ToByte; the catch then leaves the result as "".
                byte[] b = new byte[str.Length / 2];
                for (int i = 0; i < str.Length; i += 2)
                {
                    b[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                }

                a = System.Text.Encoding.Default.GetString(b);
            }
            catch (System.Exception ex)
            {
                

            }

            return a;
        }
        #endregion
    }
}
