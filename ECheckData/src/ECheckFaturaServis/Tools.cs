namespace ECheckFaturaServis
{
    public class Tools
    {
        public enum DOCUMENTTYPE { invoice, earchive, shipment }

        public enum OPTYPE { sale, purchase }

        /// <summary>ISSUEDATE: belge (fatura) tarihi, SHIPDATE: sevk (irsaliye) tarihi.</summary>
        public enum DATEBY { ISSUEDATE, SHIPDATE }
    }
}
