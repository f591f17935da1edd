/*
 * Carries an operation's outcome kind, a message and two untyped extra payloads; the parameterised
 * constructor sets all four, with both payloads defaulting to null.
 */
namespace ECheckData
{
    public class ServiceResult
    {
        public Enums.SonucTuru SonucTuru { get; set; }
        public string Mesaj { get; set; }
        public object ExtraData { get; set; }
        public object ExtraData1 { get; set; }

        public ServiceResult() { }

        public ServiceResult(Enums.SonucTuru sonucTuru, string mesaj, object extraData = null, object extraData1 = null)
        {
            this.SonucTuru = sonucTuru;
            this.Mesaj = mesaj;
            this.ExtraData = extraData;
            this.ExtraData1 = extraData1;
        }
    }
}
