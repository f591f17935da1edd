/*
 * Extension helpers for reading enum Description attributes, building a multi-line exception
 * report, a whitespace check and writing bytes to a file. GetExceptionDetailMessage calls MetodAdi
 * to put a call chain at the top of its report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace ECheckData
{
    public static class Extensions
    {
        public static string GetEnumDescription(this Enum value)
        {
            if (value == null)
                return string.Empty;
            // Looks up the enum's public static field by its name, so a value that matches no
            // single member, such as a combined flag or an undefined number, gets no field and
            // yields an empty string.
            var field = value.GetType().GetField(value.ToString());
            if (field == null)
                return string.Empty;
            var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // Falls back to the member name when the member has no Description attribute.
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }

        public static string GetExceptionDetailMessage(this Exception exception)
        {
            // Goes at most two levels into inner exceptions; a deeper inner exception's message is
            // left out, and an empty section is written when a level is null.
            return "\nException.MetodAdi:\n" + exception.MetodAdi() + "\nException.Message:\n" + exception.Message + "\nInnerException:\n" + (exception.InnerException == null ? "" : exception.InnerException.Message + "\nInnerException.InnerException\n" + (exception.InnerException.InnerException == null ? "" : exception.InnerException.InnerException.Message)) + "\nStackTrace:\n" + exception.StackTrace;
        }

        public static string MetodAdi(this Exception exception)
        {
            System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(exception);
            // Reverses the frames so the chain reads from the outermost caller down to the method
            // that threw.
            System.Collections.Generic.IEnumerable<System.Diagnostics.StackFrame> reverse = stackTrace.GetFrames().Reverse();
            string list = "\nHatanın oluştuğu yer :\n";
            foreach (System.Diagnostics.StackFrame stackFrame in reverse)
            {
                System.Reflection.MethodBase info = stackFrame.GetMethod();
                // Frames whose method has no declaring type are skipped.
                if (info.DeclaringType != null)
                    list += info.DeclaringType.FullName+" -> "+info.Name + "\n";
            }
            list += "----------------------";
            return list;
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static void ToFile(this byte[] veri, string path)
        {
            File.WriteAllBytes(path, veri);
        }

    }
}
