/*
 * Reads purchase and sales invoices, waybills, invoice lines, customer accounts, companies,
 * businesses, branches and per-rate VAT bases from a Netsis SQL Server database, mapping raw SQL
 * rows onto result classes by column alias. Each method opens its own NetsisDb, materializes the
 * rows with ToList before the context is disposed, and turns any exception into an empty or blank
 * result. The branch scope, the invoice and archive series and the log path come from StaticClass
 * settings read at call time. Subeler yields the short branch codes that the four VAT-base methods
 * take as their SubeKodu argument, and most failures end up in the text log through DosyayaYaz.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace ECheckData.Data
{
  /// <summary>
  /// Holds no fields of its own, so calls share no state apart from the StaticClass settings they
  /// read. Each call builds and disposes its own NetsisDb, so no connection or transaction spans
  /// two calls.
  /// </summary>
  public static class AllMetods
  {
    /// <summary>
    /// Returns purchase invoice headers dated between the two arguments. Only the date part of each
    /// argument reaches the SQL, so 2024-03-01 15:30 becomes the literal '2024-03-01'.
    /// </summary>
    public static List<NetsisFaturalari> NetsisAlisFaturalari(DateTime dateBas, DateTime dateBit)
    {
      // The try also covers the NetsisDb constructor, so a bad connection setting ends in the same
      // logged empty list as a failing query.
      try
      {
        string dateBasSql = dateBas.ToString("yyyy-MM-dd");
        string dateBitSql = dateBit.ToString("yyyy-MM-dd");

        // The context is disposed when the using block ends, including on the early return inside
        // it.
        using (NetsisDb netsisDb = new NetsisDb())
        {
          // SqlQuery maps columns to NetsisFaturalari properties by name, so each alias here must
          // match a property. AraToplam is derived as GENELTOPLAM minus KDV: an invoice with a
          // 1180 grand total and 180 VAT yields 1000. The same projection appears in the four
          // methods below.
          string sqlfaturaList =
              @"SELECT dbo.trk(s.UNVAN) AS Sube, [TARIH] as BelgeTarih 
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM [dbo].[TBLFATUIRS]  WITH (NOLOCK) 
        JOIN dbo.TBLSUBELER s  WITH (NOLOCK) ON s.SUBE_KODU = TBLFATUIRS.SUBE_KODU ";
          // A non-head-office install sees only its own branch, while head office sees all
          // branches. FTIRSIP '2' selects purchase invoices here.
          if (!StaticClass.MerkezMi)
            sqlfaturaList +=
                " where FTIRSIP='2' and TBLFATUIRS.SUBE_KODU=@p0" +
                "  and TARIH BETWEEN '" + dateBasSql + "' and '" + dateBitSql + "' ";
          else
            sqlfaturaList +=
                " where FTIRSIP='2' and TARIH BETWEEN '" + dateBasSql + "' and '" + dateBitSql + "' ";

          // @p0 is passed even when MerkezMi is true and the SQL has no @p0. The extra parameter
          // is simply unused.
          var liste = netsisDb.Database.SqlQuery<NetsisFaturalari>(sqlfaturaList, StaticClass.NetsisSube).ToList();

          // ToList has already read every row. Without it, the query would run only when the
          // caller enumerated, after the context had been disposed.
          return liste;
        }
      }
      catch (Exception ex)
      {
        // Errors are logged and an empty list is returned, so callers cannot tell "no invoices"
        // from a failed query.
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisAlisFaturalari() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<NetsisFaturalari>();
      }

    }
    /// <summary>
    /// Returns sales invoices in the date range whose three-character series prefix is in
    /// StaticClass.FaturaSeri. For FaturaSeri "ABC,XYZ", an invoice "ABC2024000000001" gives LEFT
    /// "ABC" and passes, because "ABC,XYZ" LIKE '%ABC%' holds. An invoice starting "ABD" is
    /// dropped.
    /// </summary>
    public static List<NetsisFaturalari> NetsisSatisFaturalari(DateTime dateBas, DateTime dateBit)
    {
      try
      {
        string dateBasSql = dateBas.ToString("yyyy-MM-dd");
        string dateBitSql = dateBit.ToString("yyyy-MM-dd");

        using (NetsisDb netsisDb = new NetsisDb())
        {
          // Same column list and branch join as the purchase query, so both methods return rows of
          // the same shape.
          string sqlfaturaList =
              @"SELECT dbo.trk(s.UNVAN) AS Sube, [TARIH] as BelgeTarih 
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM [dbo].[TBLFATUIRS]  WITH (NOLOCK) 
        JOIN dbo.TBLSUBELER s  WITH (NOLOCK) ON s.SUBE_KODU = TBLFATUIRS.SUBE_KODU ";
          // FTIRSIP '1' selects sales invoices, restricted further to the configured invoice
          // series.
          if (!StaticClass.MerkezMi)
            sqlfaturaList += " where FTIRSIP='1' and TBLFATUIRS.SUBE_KODU=@p0" +
                             "  and @p1 LIKE '%' + LEFT(FATIRS_NO, 3) + '%' " +
                             " and TARIH BETWEEN '" + dateBasSql + "' and '" + dateBitSql + "' ";
          else
            sqlfaturaList += "where FTIRSIP='1' " +
                             " and @p1 LIKE '%' + LEFT(FATIRS_NO, 3) + '%' " +
                             " and TARIH BETWEEN '" + dateBasSql + "' and '" + dateBitSql + "' ";

          // The extra arguments bind by position, so the first becomes @p0 and the second @p1.
          // NetsisSube must stay first even for head office so that FaturaSeri lands on @p1, which
          // both SQL variants use.
          var liste = netsisDb.Database.SqlQuery<NetsisFaturalari>(sqlfaturaList, StaticClass.NetsisSube, StaticClass.FaturaSeri).ToList();

          return liste;
        }
      }
      catch (Exception ex)
      {
        // The entry holds the method label, a local timestamp and ex.ToString(), which carries the
        // exception type, message and stack trace. The other logging catch blocks use the same
        // layout.
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisSatisFaturalari() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<NetsisFaturalari>();
      }

    }
    /// <summary>
    /// Unlike the method above, the branch name comes from a scalar subquery rather than a join,
    /// and dbo.trk is not applied to it. An invoice whose SUBE_KODU has no TBLSUBELER row therefore
    /// still comes back, with a null Sube.
    /// </summary>
    public static List<NetsisFaturalari> NetsisSatisArsivFaturalari(DateTime dateBas, DateTime dateBit)
    {
      try
      {
        string dateBasSql = dateBas.ToString("yyyy-MM-dd");
        string dateBitSql = dateBit.ToString("yyyy-MM-dd");

        using (NetsisDb netsisDb = new NetsisDb())
        {
          // SQL Server raises an error if this subquery returns more than one row. That error
          // reaches the catch and gives an empty list.
          string sqlfaturaList =
              @"SELECT Sube = (SELECT s.UNVAN FROM TBLSUBELER s WITH (NOLOCK)  WHERE s.SUBE_KODU=TBLFATUIRS.SUBE_KODU), [TARIH] as BelgeTarih
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM[dbo].[TBLFATUIRS]  WITH (NOLOCK) ";

          // SUBE_KODU needs no table prefix here because TBLFATUIRS is the only table in FROM.
          if (!StaticClass.MerkezMi)
          {
            sqlfaturaList += "where FTIRSIP='1' and SUBE_KODU=@p0 and " +
                             "@p1 LIKE '%' + LEFT(FATIRS_NO, 3) + '%' " +
                             " and TARIH BETWEEN '" + dateBasSql + "' and'" + dateBitSql + "'";
          }
          else
          {
            sqlfaturaList += "where FTIRSIP='1' " +
                             " and @p1 LIKE '%' + LEFT(FATIRS_NO, 3) + '%' " +
                             " and TARIH BETWEEN '" + dateBasSql + "' and'" + dateBitSql + "'";
          }

          // Same shape as the sales query but filtered by the archive series list. The branch name
          // is read from each row's own branch.
          var liste = netsisDb.Database.SqlQuery<NetsisFaturalari>(sqlfaturaList, StaticClass.NetsisSube, StaticClass.ArsivSeri).ToList();

          return liste;
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisSatisArsivFaturalari() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<NetsisFaturalari>();
      }

    }
    /// <summary>
    /// Returns purchase waybills in the date range. Sube holds the branch code cast to text, not
    /// the branch name that the invoice methods return. No series filter applies, so only the
    /// branch and date narrow the result.
    /// </summary>
    public static List<NetsisFaturalari> NetsisAlisIrsaliye(DateTime dateBas, DateTime dateBit)
    {
      try
      {
        string dateBasSql = dateBas.ToString("yyyy-MM-dd");
        string dateBitSql = dateBit.ToString("yyyy-MM-dd");

        using (NetsisDb netsisDb = new NetsisDb())
        {
          string sqlfaturaList =
              @"SELECT CAST(SUBE_KODU as varchar(10)) as Sube, [TARIH] as BelgeTarih
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM[dbo].[TBLFATUIRS]  WITH (NOLOCK) ";

          if (!StaticClass.MerkezMi)
          {
            // FTIRSIP '4' selects purchase waybills, and '3' below selects sales waybills.
            sqlfaturaList += "where FTIRSIP='4' and SUBE_KODU=@p0" +
                             " and TARIH BETWEEN '" + dateBasSql + "' and'" + dateBitSql + "'";
          }
          else
          {
            sqlfaturaList += "where FTIRSIP='4'" +
                             " and TARIH BETWEEN '" + dateBasSql + "' and'" + dateBitSql + "'";
          }

          // Only @p0 appears in either SQL variant, so the series settings are not passed.
          var liste = netsisDb.Database.SqlQuery<NetsisFaturalari>(sqlfaturaList, StaticClass.NetsisSube).ToList();

          return liste;
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisAlisIrsaliye() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<NetsisFaturalari>();
      }

    }
    /// <summary>
    /// Mirrors NetsisAlisIrsaliye with the sales waybill code. Sube is again the numeric branch
    /// code as text, and no series filter applies.
    /// </summary>
    public static List<NetsisFaturalari> NetsisSatisIrsaliye(DateTime dateBas, DateTime dateBit)
    {
      try
      {
        string dateBasSql = dateBas.ToString("yyyy-MM-dd");
        string dateBitSql = dateBit.ToString("yyyy-MM-dd");

        using (NetsisDb netsisDb = new NetsisDb())
        {
          string sqlfaturaList =
              @"SELECT CAST(SUBE_KODU as varchar(10)) as Sube, [TARIH] as BelgeTarih
      ,[FATIRS_NO] as NetsisBelgeNo
	  ,[GIB_FATIRS_NO] as GibBelgeNo
      ,[TIPI] as BelgeTipi
	  ,[CARI_KODU] as CariKod
	  ,([GENELTOPLAM] - [KDV]) as AraToplam
	  ,[GENELTOPLAM] as GenelToplam
	  ,[BRUTTUTAR] as BrutToplam
	  ,[KDV] as KdvToplam      
      ,[SAT_ISKT] as SatirIskToplam
	  ,[DOVIZTIP] as DovizTipi
      ,CAST([FATKALEM_ADEDI] as int) as KalemAdedi FROM[dbo].[TBLFATUIRS]  WITH (NOLOCK) ";

          if (!StaticClass.MerkezMi)
          {
            sqlfaturaList += "where FTIRSIP='3' and SUBE_KODU=@p0" +
                             " and TARIH BETWEEN '" + dateBasSql + "' and'" + dateBitSql + "'";
          }
          else
          {
            sqlfaturaList += "where FTIRSIP='3'" +
                             " and TARIH BETWEEN '" + dateBasSql + "' and'" + dateBitSql + "'";
          }

          // Only the branch code is bound. When MerkezMi is true, the SQL has no parameter and the
          // value is not used.
          var liste = netsisDb.Database.SqlQuery<NetsisFaturalari>(sqlfaturaList, StaticClass.NetsisSube).ToList();

          return liste;
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisSatisIrsaliye() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<NetsisFaturalari>();
      }

    }
    /// <summary>
    /// Returns every stock movement line whose FISNO equals the given number, across all document
    /// types and branches. The inner join drops lines whose stock code has no master record.
    /// </summary>
    public static List<NetsisFaturaKalemleri> NetsisFaturaKalemleri(string FaturaNo)
    {
      // Any failure, including a closed connection, is logged and yields an empty list, the same
      // result as a number with no lines.
      try
      {
        using (NetsisDb netsisDb = new NetsisDb())
        {
          // Aliases map onto NetsisFaturaKalemleri properties by name. The query has no ORDER BY,
          // so the order of the lines is whatever the server returns. Lines from different
          // document types that share the same FISNO all come back together.
          string sqlfaturaList =
          @"SELECT 
       [FISNO] as FaturaNo
	  ,[STHAR_TARIH] as Tarih
      ,stHar.[STOK_KODU] as StokKodu
	  ,dbo.trk(stSbt.STOK_ADI) as StokAdi
      ,[STHAR_GCMIK] as Adet
      ,[STHAR_NF] as NFiyat
      ,[STHAR_BF] as BFiyat
      ,[STHAR_KDV] as KdvOrani
      ,[STHAR_HTUR] as StokTip
      ,[STHAR_CARIKOD] as CariKod
  FROM TBLSTHAR stHar  WITH (NOLOCK)  inner join TBLSTSABIT stSbt  WITH (NOLOCK) on stHar.STOK_KODU=stSbt.STOK_KODU " +
               " where FISNO=@p0";
          // FaturaNo is bound as @p0 instead of being pasted into the SQL text, so quotes inside
          // it do not change the statement.
          var liste = netsisDb.Database.SqlQuery<NetsisFaturaKalemleri>(sqlfaturaList, FaturaNo).ToList();
          return liste;
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> NetsisFaturaKalemleri() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<NetsisFaturaKalemleri>();
      }

    }

    /// <summary>
    /// Lists company names using explicit server credentials instead of NetsisDb's own
    /// configuration. SQL Server authentication is used, since integrated security is switched off.
    /// </summary>
    public static List<string> SirketListesi(string server, string userName, string pass)
    {
      try
      {
        // The catalog in the connection string only opens the connection. The query names the
        // NETSIS database explicitly, so the catalog must exist and be reachable with these
        // credentials.
        String _database = "deneme";
        string connString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};" +
                                "Integrated Security=false;", server, _database, userName, pass);
        // A plain DbContext with no model is enough here, because only Database.SqlQuery is used
        // on it. It is disposed with the connection at the end of the block.
        using (DbContext _dbContext = new DbContext(connString))
        {
          // The three-part name reads SIRKETLER30 from the NETSIS database whatever the
          // connection's catalog is. The single column maps straight onto string.
          string sql = "SELECT [SIRKET] FROM [NETSIS].[dbo].[SIRKETLER30] WITH (NOLOCK) ";
          var sirketListesi = _dbContext.Database.SqlQuery<string>(sql).ToList();
          // An empty result and a failed query both return an empty list, so callers cannot tell a
          // connection failure from no companies; a failure is written to the log.
          if (sirketListesi.Count() > 0)
            return sirketListesi;
          return new List<string>();
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> SirketListesi() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<string>();
      }
    }
    /// <summary>
    /// Returns active businesses. ISLETME_KODU and ADI bind by name, so IsletmeBilgi needs
    /// properties with exactly these names.
    /// </summary>
    public static List<IsletmeBilgi> IsletmeListesi()
    {
      try
      {
        using (NetsisDb netsisDb = new NetsisDb())
        {
          // Code 0 is excluded, so only real, active businesses are listed.
          string sql = "SELECT [ISLETME_KODU],[ADI] FROM [TBLISLETMELER]  WITH (NOLOCK) where AKTIF='E' and ISLETME_KODU>0";
          var isletmeListesi = netsisDb.Database.SqlQuery<IsletmeBilgi>(sql).ToList();
          if (isletmeListesi.Count() > 0)
            return isletmeListesi;
          return new List<IsletmeBilgi>();
        }
      }
      catch (Exception)
      {
        // Unlike most methods here, this catch does not log, so a failed query leaves no trace in
        // the log file. SubeListesi behaves the same way.
        return new List<IsletmeBilgi>();
      }
    }

    /// <summary>
    /// Returns the active branches of one business, with the branch title passed through dbo.trk.
    /// For isletmeKodu 3, the WHERE clause reads ISLETME_KODU='3'.
    /// </summary>
    public static List<SubeBilgileri> SubeListesi(int isletmeKodu)
    {

      try
      {
        using (NetsisDb netsisDb = new NetsisDb())
        {
          // The int is concatenated into the SQL as a quoted literal. SQL Server converts it for
          // the comparison.
          string sql = "SELECT SUBE_KODU, dbo.trk(UNVAN) as UNVAN FROM TBLSUBELER  WITH (NOLOCK) where AKTIF='E' and ISLETME_KODU='" + isletmeKodu + "'";
          var subeListes = netsisDb.Database.SqlQuery<SubeBilgileri>(sql).ToList();
          if (subeListes.Count() > 0)
            return subeListes;
          return new List<SubeBilgileri>();
        }
      }
      catch (Exception)
      {
        return new List<SubeBilgileri>();
      }

    }
    /// <summary>
    /// Looks up one account by its code. Vkn takes VERGI_NUMARASI and falls back to TCKIMLIKNO only
    /// when VERGI_NUMARASI is NULL, so an empty-string tax number is returned as is. Because the
    /// join is inner, an account with no TBLCASABITEK row is treated as not found.
    /// </summary>
    public static CariBilgi CariBilgiler(string CariKod)
    {
      try
      {
        using (NetsisDb netsisDb = new NetsisDb())
        {
          string sql = @"SELECT TBLCASABIT.CARI_KOD AS CariKod,
       dbo.TRK(CARI_ISIM) AS CariIsim,
       CASE
           WHEN VERGI_NUMARASI IS NULL THEN
               TBLCASABITEK.TCKIMLIKNO
           ELSE
               VERGI_NUMARASI
       END AS Vkn
FROM TBLCASABIT WITH (NOLOCK) 
    JOIN dbo.TBLCASABITEK WITH (NOLOCK) 
        ON TBLCASABITEK.CARI_KOD = TBLCASABIT.CARI_KOD
WHERE TBLCASABIT.CARI_KOD = @p0";
          // FirstOrDefault takes the first row if the join yields several, and gives null when
          // there are none, which the next check turns into a blank object.
          var cariBilgi = netsisDb.Database.SqlQuery<CariBilgi>(sql, CariKod).FirstOrDefault();
          if (cariBilgi != null)
            return cariBilgi;
          // When no account matches, the method returns a blank CariBilgi rather than null.
          // Callers must check its fields instead of testing for null.
          return new CariBilgi();
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> CariBilgiler() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new CariBilgi();
      }
    }
    /// <summary>
    /// Reverse lookup: the same tax-number-or-ID expression used for Vkn is compared with CariVkn.
    /// A caller holding only a tax or ID number gets back the account code and name.
    /// </summary>
    public static CariBilgi CariBilgiler2(string CariVkn)
    {
      try
      {
        using (NetsisDb netsisDb = new NetsisDb())
        {
          string sql = @"SELECT TBLCASABIT.CARI_KOD AS CariKod,
       dbo.TRK(CARI_ISIM) AS CariIsim,
       CASE
           WHEN VERGI_NUMARASI IS NULL THEN
               TBLCASABITEK.TCKIMLIKNO
           ELSE
               VERGI_NUMARASI
       END AS Vkn
FROM TBLCASABIT WITH (NOLOCK) 
    JOIN dbo.TBLCASABITEK WITH (NOLOCK) 
        ON TBLCASABITEK.CARI_KOD = TBLCASABIT.CARI_KOD
WHERE (CASE
           WHEN VERGI_NUMARASI IS NULL THEN
               TBLCASABITEK.TCKIMLIKNO
           ELSE
               VERGI_NUMARASI
       END
      ) = @p0";
          // With no ORDER BY, if several accounts share the number, which one FirstOrDefault
          // returns is up to the server. None found yields a blank CariBilgi, not null.
          var cariBilgi = netsisDb.Database.SqlQuery<CariBilgi>(sql, CariVkn).FirstOrDefault();
          if (cariBilgi != null)
            return cariBilgi;
          return new CariBilgi();
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> CariBilgiler2() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new CariBilgi();
      }
    }
    /// <summary>
    /// Returns the codes of branches that have VAT-bearing invoices in the date range. These are
    /// the SubeKodu values the four VAT-base methods take.
    /// </summary>
    public static List<short> Subeler(DateTime dateBas, DateTime dateBit)
    {
      {
        string dateBasSql = dateBas.ToString("yyyy-MM-dd");
        string dateBitSql = dateBit.ToString("yyyy-MM-dd");

        // The date strings are built before the try, so only the query and the mapping are inside
        // the logged error path.
        try

        {
          using (var netsisDb = new NetsisDb())
          {
            // Only branches that have purchase or sales invoices with non-zero VAT and type 1 to 6
            // in the range are returned. The two sums are computed but discarded, and Distinct
            // collapses the per-FTIRSIP rows into one code per branch.
            string sqlSube =
                "SELECT SUBE_KODU,\r\n" +
                "       FTIRSIP, SUM(" +
                "   CASE WHEN FAT_ALTM1 > 0 THEN " +
                " FAT_ALTM1 ELSE " +
                " 0 END" +
                " ) AS FATALTM1,\r\n" +
                "       SUM(CASE WHEN FAT_ALTM2 > 0 THEN FAT_ALTM2 ELSE 0 END) AS FATALTM2\r\n" +
                "       FROM tblFATUIRS WITH (NOLOCK) WHERE (TARIH BETWEEN '" + dateBasSql + "' and '" + dateBitSql + "') AND (FTIRSIP BETWEEN '1' AND '2') AND(KDV <> 0) AND(TIPI IN(1, 2, 3, 4, 5, 6)) " +
                "GROUP BY SUBE_KODU, FTIRSIP ORDER BY SUBE_KODU, FTIRSIP; ";

            // SqlQuery maps each grouped row onto SubeBilgi by column name, and SUBE_KODU must be
            // a short for the Select below to produce List<short>.
            var response = netsisDb.Database.SqlQuery<SubeBilgi>(sqlSube).ToList();

            // Rows come one per branch and FTIRSIP pair. For rows (1,'1'), (1,'2') and (4,'2'),
            // the result is [1, 4].
            var subeListesi = response.Select(s => s.SUBE_KODU).Distinct().ToList();
            return subeListesi;
          
          }
        }
        catch (Exception ex)
        {
          DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> Subeler() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
          // A failure gives an empty list, which a caller cannot tell apart from a period with no
          // VAT-bearing invoices.
          return new List<short>();
        }
      }

    }
    /// <summary>
    /// Purchase VAT base per VAT rate for one branch. Only TOPLAM1 holds data, and the other totals
    /// are always zero so the rows fit KdvBilgi.
    /// </summary>
    public static List<KdvBilgi> AlisMatrahi(DateTime dateBas, DateTime dateBit, short SubeKodu)
    {
      // The date strings and SubeKodu are spliced into the SQL as literals. For SubeKodu 5, the
      // filter reads FATUIRS.SUBE_KODU = '5'.
      string dateBasSql = dateBas.ToString("yyyy-MM-dd");
      string dateBitSql = dateBit.ToString("yyyy-MM-dd");

      try
      {
        using (var netsisDb = new NetsisDb())
        {
          // Each line's amount is price times quantity, summed per VAT rate. The price is
          // ABS(DOVFIAT) when NF equals BF and one of the three listed conditions holds.
          // Otherwise, a non-'E' line keeps a signed NF when BF is 0 with NF different, or when NF
          // is negative. Any other line uses ABS(NF). The quantity is GCMIK, except that an 'E'
          // line with zero quantity counts once. Example: an 'E' line with NF -30, BF 40 and GCMIK
          // 0 adds ABS(-30) * 1 = 30.
          string sqlSube =
              @"
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN (STHAR_HTUR <> 'E')
                        AND
                        (
                            (
                                (STHAR.STHAR_NF <> STHAR.STHAR_BF)
                                AND (STHAR.STHAR_BF = 0)
                            )
                            OR (STHAR.STHAR_NF < 0)
                        ) THEN
                       STHAR.STHAR_NF
                   ELSE
                       ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
                           STHAR.STHAR_GCMIK
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
      BETWEEN '" + dateBasSql + "' and '" + dateBitSql + @"' )
      AND (FATUIRS.FTIRSIP = '2')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 1, 2, 3, 6 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"' ) AND
      (
          (FATUIRS.KAPATILMIS = 'X')
          OR (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      )
      AND (STHAR.STHAR_GCKOD = 'G')
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;
 ";
          // Rows map onto KdvBilgi by the aliases STHAR_KDV and TOPLAM1 to TOPLAM4. The result
          // holds one row per VAT rate, ascending by rate, and is empty when no line qualifies.
          var response = netsisDb.Database.SqlQuery<KdvBilgi>(sqlSube).ToList();

          return response;
        }
      }
      catch (Exception ex)
      {
        // The log names Subeler() although the failure is in this method. The same label is used
        // in the three matrah methods below.
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> Subeler() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<KdvBilgi>();
      }

    }
    /// <summary>
    /// Purchase returns are sales-direction invoices (FTIRSIP '1') of type 4 or 5, counting
    /// outgoing lines plus incoming 'E' lines. The branch match is unconditional here.
    /// </summary>
    public static List<KdvBilgi> AlisIadeMatrahi(DateTime dateBas, DateTime dateBit, short SubeKodu)
    {
      string dateBasSql = dateBas.ToString("yyyy-MM-dd");
      string dateBitSql = dateBit.ToString("yyyy-MM-dd");

      try
      {
        using (var netsisDb = new NetsisDb())
        {
          // Unlike the purchase query, the signed-NF branch fires only for a negative NF on a
          // non-'E' line. The line's branch must equal the invoice's branch, with no KAPATILMIS
          // exception. Header and line are linked through FTIRSIP, FISNO and the account code kept
          // in STHAR_ACIKLAMA.
          string sqlSube =
              @"
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN
                   (
                       (STHAR_HTUR <> 'E')
                       AND (STHAR.STHAR_NF < 0)
                   ) THEN
                       STHAR.STHAR_NF
                   ELSE
			   ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
              (STHAR.STHAR_GCMIK)
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
      BETWEEN '" + dateBasSql + "' AND '" + dateBitSql + @"')
      AND (FATUIRS.FTIRSIP = '1')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 4, 5 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"') AND (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      AND
      (
          (STHAR.STHAR_GCKOD = 'C')
          OR
          (
              (STHAR.STHAR_GCKOD = 'G')
              AND (STHAR.STHAR_HTUR = 'E')
          )
      )
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;

 ";
          // Same KdvBilgi mapping and per-rate ordering as the purchase base.
          var response = netsisDb.Database.SqlQuery<KdvBilgi>(sqlSube).ToList();

          return response;
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> Subeler() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<KdvBilgi>();

      }

    }
    /// <summary>
    /// Sales base uses the same price and quantity rules as the purchase base, over FTIRSIP '1'
    /// types 1, 2, 3 and 6 with outgoing lines.
    /// </summary>
    public static List<KdvBilgi> SatisMatrahi(DateTime dateBas, DateTime dateBit, short SubeKodu)
    {
      string dateBasSql = dateBas.ToString("yyyy-MM-dd");
      string dateBitSql = dateBit.ToString("yyyy-MM-dd");

      try
      {
        using (var netsisDb = new NetsisDb())
        {
          // The price and quantity rules match AlisMatrahi. The line's branch may differ from the
          // invoice's branch only when KAPATILMIS is 'X'. Outgoing 'C' lines count, and so do
          // incoming 'G' lines only when their HTUR is 'E'. Lines with HTUR 'N' or a zero VAT rate
          // are left out.
          string sqlSube =
              @" 
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN (STHAR_HTUR <> 'E')
                        AND
                        (
                            (
                                (STHAR.STHAR_NF <> STHAR.STHAR_BF)
                                AND (STHAR.STHAR_BF = 0)
                            )
                            OR (STHAR.STHAR_NF < 0)
                        ) THEN
                       STHAR.STHAR_NF
                   ELSE
                       ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
                           STHAR.STHAR_GCMIK
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
        BETWEEN '" + dateBasSql + "' and '" + dateBitSql + @"'  )
      AND (FATUIRS.FTIRSIP = '1')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 1, 2, 3, 6 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"')  AND
      (
          (FATUIRS.KAPATILMIS = 'X')
          OR (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      )
      AND
      (
          (STHAR.STHAR_GCKOD = 'C')
          OR
          (
              (STHAR.STHAR_GCKOD = 'G')
              AND (STHAR.STHAR_HTUR = 'E')
          )
      )
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;

";
          // One KdvBilgi per VAT rate on the branch's qualifying sales lines in the period.
          var response = netsisDb.Database.SqlQuery<KdvBilgi>(sqlSube).ToList();

          return response;
        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> Subeler() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<KdvBilgi>();

      }

    }
    /// <summary>
    /// Sales returns are purchase-direction invoices (FTIRSIP '2') of type 4 or 5 with incoming
    /// lines.
    /// </summary>
    public static List<KdvBilgi> SatisIadeMatrahi(DateTime dateBas, DateTime dateBit, short SubeKodu)
    {
      string dateBasSql = dateBas.ToString("yyyy-MM-dd");
      string dateBitSql = dateBit.ToString("yyyy-MM-dd");

      try
      {
        using (var netsisDb = new NetsisDb())
        {
          // Uses the same price expression as AlisIadeMatrahi and requires the line's branch to
          // equal the invoice's branch. Only incoming 'G' lines on type 4 or 5 invoices of this
          // branch count.
          string sqlSube =
              @" 
SELECT STHAR.STHAR_KDV,
       SUM(   (CASE
                   WHEN
                   (
                       (STHAR.STHAR_NF = STHAR.STHAR_BF)
                       AND
                       (
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_DOVFIAT > 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_DOVTIP = 0)
                               AND (STHAR.STHAR_MALFISK > 0)
                               AND (STHAR.STHAR_GCMIK = 0)
                           )
                           OR
                           (
                               (STHAR.STHAR_NF = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_SATISK = STHAR.STHAR_BF)
                               AND (STHAR.STHAR_DOVFIAT = 0)
                           )
                       )
                   ) THEN
                       ABS(STHAR.STHAR_DOVFIAT)
                   WHEN
                   (
                       (STHAR_HTUR <> 'E')
                       AND (STHAR.STHAR_NF < 0)
                   ) THEN
                       STHAR.STHAR_NF
                   ELSE
                       ABS(STHAR.STHAR_NF)
               END
              ) * (CASE
                       WHEN
                       (
                           (STHAR.STHAR_GCMIK) = 0
                           AND STHAR_HTUR = 'E'
                       ) THEN
                           1
                       ELSE
              (STHAR.STHAR_GCMIK)
                   END
                  )
          ) AS TOPLAM1,
       SUM(0) AS TOPLAM2,
       SUM(0) AS TOPLAM4,
       SUM(0) AS TOPLAM3
FROM TBLSTHAR STHAR WITH (NOLOCK),
     TBLFATUIRS FATUIRS WITH (NOLOCK)
WHERE (FATUIRS.TARIH
         BETWEEN '" + dateBasSql + "' and '" + dateBitSql + @"'  )
      AND (FATUIRS.FTIRSIP = '2')
      AND (FATUIRS.FTIRSIP = STHAR.STHAR_FTIRSIP)
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (FATUIRS.KDV <> 0)
      AND (FATUIRS.TIPI IN ( 4, 5 ))
      AND (FATUIRS.SUBE_KODU = '" + SubeKodu + @"')AND (STHAR.SUBE_KODU = FATUIRS.SUBE_KODU)
      AND (STHAR.STHAR_GCKOD = 'G')
      AND (STHAR.STHAR_ACIKLAMA = FATUIRS.CARI_KODU)
      AND (STHAR.STHAR_BGTIP = 'F')
      AND (STHAR.FISNO = FATUIRS.FATIRS_NO)
      AND (STHAR.STHAR_HTUR <> 'N')
      AND (STHAR.STHAR_KDV > 0)
GROUP BY STHAR.STHAR_KDV
ORDER BY STHAR.STHAR_KDV;

";
          // The rows mirror the other three base methods, so the four results can be lined up by
          // STHAR_KDV.
          var response = netsisDb.Database.SqlQuery<KdvBilgi>(sqlSube).ToList();

          return response;

        }
      }
      catch (Exception ex)
      {
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> Subeler() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return new List<KdvBilgi>();

      }

    }
    /// <summary>
    /// Tells whether the tax number has an e-invoice registration row dated on or before Tarih.
    /// Only the date part of Tarih is used.
    /// </summary>
    public static bool MukellefMi(string CariVkn, DateTime Tarih)
    {
      try
      {
        var TarihSql = Tarih.ToString("yyyy-MM-dd");

        using (NetsisDb netsisDb = new NetsisDb())
        {
          // A customer counts as registered when at least one registration row with a date on or
          // before Tarih exists for this tax number.
          string sql = "select COUNT(EFATVERGI) from EFATCARIEKR  WITH (NOLOCK) where EFATVERGI=@p0 and EFATTARIH<='" + TarihSql + "'";
          // COUNT always returns exactly one row, so FirstOrDefault yields the count itself. For
          // rows dated 2022-05-01 and 2024-01-10 and a Tarih of 2023-06-30, the count is 1 and the
          // method returns true.
          var response = netsisDb.Database.SqlQuery<int>(sql, CariVkn).FirstOrDefault();
          if (response != 0)
            return true;
          return false;
        }
      }
      catch (Exception ex)
      {
        // Any failure reports the customer as not registered, and is written to the log.
        DosyayaYaz("HATANIN OLUŞTUĞU METOD : AllMetods --> MukellefMi() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
        return false;
      }
    }
    /// <summary>
    /// Converts a Netsis invoice number by inserting a single "0" between the 7-character
    /// series-and-year prefix and the rest, so the result is always one character longer than the
    /// input. A null input throws inside the try and yields "".
    /// </summary>
    public static string ELogoFatNo(string NetsisFatNo)
    {
      try
      {
        // The year is the four characters after the series, so a document keeps its own year.
        var yil = NetsisFatNo.Substring(3, 4);
        // Takes the first three characters as the series. A number shorter than 7 characters makes
        // Substring throw, and the catch then returns an empty string.
        string seri = NetsisFatNo.Substring(0, 3);
        // Keeps everything from index 7 on as the sequence part. The source is therefore assumed
        // to be a 3-character series, a 4-character year, then the sequence.
        var siraNo = NetsisFatNo.Substring(7);

        // For "ABC202300000123", the result is "ABC" + "2023" + "0" + "00000123".
        var logoFatNo = seri + yil + "0" + siraNo;
        // An input of exactly 7 characters leaves siraNo empty. For example, "ABC2024" becomes
        // "ABC20240".
        return logoFatNo;
      }
      catch (Exception ex)
      {
        // The exception is not logged. A caller sees only the empty string and must check for it
        // before using the number.
        return "";
      }

    }
    /// <summary>
    /// Called from the catch blocks above, so it must not throw. FileMode.Append is paired with
    /// FileAccess.Write because Append rejects any read access.
    /// </summary>
    public static void DosyayaYaz(string text)
    {
      try
      {
        // Appends to the path in StaticClass.DosyaYolu, creating the file if needed. Failures are
        // swallowed so that logging never throws back into the catch blocks that call it.
        using (FileStream Fs = new FileStream(StaticClass.DosyaYolu, FileMode.Append, FileAccess.Write))
        using (StreamWriter Sw = new StreamWriter(Fs))
        {
          // The leading blank lines separate consecutive entries in the log.
          text = "\n\n\n " + text;
          // WriteLine ends the entry with Environment.NewLine, while the "\n" separators inside
          // the text are bare line feeds. The StreamWriter is disposed before the FileStream,
          // which flushes the text to disk.
          Sw.WriteLine(text);
        }
      }
      catch (Exception)
      {
      }

    }


  }
}
