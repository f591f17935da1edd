using System;
using System.IO;
using System.Linq;

namespace ECheckData.Data
{
    public class FileMethod
    {
        /// <summary>
        /// Appends to the file, creating it if absent; text from repeated calls runs together with
        /// no separator.
        /// </summary>
        public void JsonDosyayaYaz1(string text, string veriTabani)
        {
            try
            {
                FileStream fs = new FileStream(veriTabani, FileMode.Append, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(text); sw.Close();
            }
            catch (Exception)
            {

                // Any failure is swallowed, so callers cannot tell whether the write happened.
                return;
            }
        }
        public void JsonDosyayaYaz(string text,string veriTabani)
        {
            try
            {
                // Create truncates an existing file, so this call replaces the whole store.
                FileStream fs = new FileStream(veriTabani, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(text); sw.Close();
            }
            catch (Exception)
            {

                return;
            }
        }
        public string JsonDosyadanOku(string veriTabani)
        {
            try
            {
                using (StreamReader sr = new StreamReader(veriTabani))
                {
                    string text = sr.ReadToEnd();
                    sr.Close();
                    return text;
                }
            }
            catch (Exception)
            {

                // A missing or unreadable file gives an empty string, the same result as an empty
                // file.
                return "";
            }

        }


    }
}
