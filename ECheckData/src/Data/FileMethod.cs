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

                // A failure goes on to the caller, which then knows the write did not happen.
                throw;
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

                // The store may already be truncated, so the caller must learn that the save failed.
                throw;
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
