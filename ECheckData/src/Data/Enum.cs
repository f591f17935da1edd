/*
 * Three enums whose members carry Description attributes as readable labels, separate from the
 * member names.
 */
using System.ComponentModel;

namespace ECheckData.Data
{
    public enum BelgeTip
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        [Description("E-FATURA")]
        EFatura = 1,
        [Description("E-ARŞİV")]
        EArsiv,
        [Description("MATBU")]
        Matbu,
        [Description("E-İRSALİYE")]
        EIrsaliye,
        [Description("E-FATURA DEĞİL")]
        EFatDegil,
        
    }
    public enum RaporTip
    {
        [Description("Alış")]
        Alis = 1,
        [Description("Alış İade")]
        AlisIade,
        [Description("Satış")]
        Satis,
        [Description("Satış İade")]
        SatiIade
    }

    public enum StatusCode
    {
        /// <summary>
        /// The labels name which of the two systems holds a record: both, only the first, or only
        /// the second.
        /// </summary>
        [Description("NetsisdeVarLogodaVar")]
        NetsisVarLogoVar = 1,
        [Description("NetsisdeVarLogodaYok")]
        NetsisVarLogoYok,
        [Description("NetsisdeYokLogodaVar")]
        NetsisYokLogoVar

    }
}
