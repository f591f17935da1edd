/*
 * Defines the outcome-kind enum whose Description attributes give the display text that
 * GetEnumDescription returns.
 */
using System.ComponentModel;

namespace ECheckData
{
    public class Enums
    {
        
        public enum SonucTuru
        {
            [Description("Başarılı")]
            Basarili = 1,
            [Description("Hata")]
            Hata = 2,
            [Description("Bilgi")]
            Bilgi = 3,
        }
    }
}
