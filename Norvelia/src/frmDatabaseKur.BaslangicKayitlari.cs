/*
 * Seeds a newly created company database with default rows and one scalar function, one step per
 * method. Each step builds a connection string from the server, login and password text boxes,
 * opens its own SqlConnection, runs one statement, and adds one row to the log list view: light
 * blue on success, light pink on any exception from opening or executing. All steps but the
 * function step log into NORVELIA and name the company database from txtSirketAdi as the first
 * part of a three-part table name. The function step connects to the company database itself. The
 * steps share only the form's text boxes and the log list, and none reads another's result, though
 * the cash-box rows reuse the payment-type codes.
 */
namespace Norvelia
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmDatabaseKur : Form
    {
        /// <summary>
        /// Server name as typed; every step copies it unchanged into the server key of its
        /// connection string.
        /// </summary>
        private TextBox txtAnaServer;
        /// <summary>
        /// Password text, placed in the pwd key of every connection string built in these steps.
        /// </summary>
        private TextBox txtAnaSifre;
        /// <summary>
        /// Login name text, placed in the uid key of every connection string built in these steps.
        /// </summary>
        private TextBox txtAnaGiris;
        /// <summary>
        /// Progress log for the seeding steps. Each method adds exactly one item, colored LightBlue
        /// when its statement ran and LightPink when opening or executing threw.
        /// </summary>
        private ListView lvListeSirketBilgilendirme;
        /// <summary>
        /// Company database name. The NORVELIA steps wrap it in square brackets with every ]
        /// doubled, so a name like a]b is sent as [a]]b] and stays one identifier. The function
        /// step puts it into the connection string's database key without that change.
        /// </summary>
        private TextBox txtSirketAdi;

        /// <summary>
        /// Adds the NAKIT row to ODEMETIPLERI with SIRANO 0. The six payment-type methods use
        /// SIRANO 0 to 5 in this order: NAKIT, KREDIKARTI, CEK, SENET, DIGER, ODEMESOZU.
        /// </summary>
        private void nakitOdemeTipiTabloyaEkle()
        {
            // Step label used in both the success and the failure text. Its trailing space plus
            // the message's leading space gives two spaces, as in "nakitOdemeTipi  Satırı
            // Eklendi.".
            string adimAdi = "nakitOdemeTipi ";
            // Connects to the NORVELIA database. The target company database is named inside the
            // statement, so one login serves every company.
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            // Built before the try block, so an exception raised while parsing the connection
            // string is not caught here and reaches the caller. Only opening and executing fall
            // under the catch.
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                // An unreachable server or a rejected login throws here, so the step goes straight
                // to the catch and logs a pink row without trying the insert.
                connection.Open();
                // SET DATEFORMAT ymd and the INSERT go to the server as one batch in one command,
                // so the date order applies to the session that runs the insert. KODU, ADI and
                // KASAKODU all get the same code, and KASACALISACAK is 1.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[ODEMETIPLERI]" +
                    "           ([KODU]" +
                    "           ,[ADI]" +
                    "           ,[KASAKODU]" +
                    "           ,[KASACALISACAK]" +
                    "           ,[SIRANO])" + 
                    "     VALUES" +
                    "           ('NAKIT'" +
                    "           ,'NAKIT'" +
                    "           ,'NAKIT'" +
                    "           ,1" +
                    "           ,0) ";
                // The affected-row count is discarded; success means only that no exception was
                // thrown. If the table rejects a second copy of the row on a rerun, that is logged
                // as a failure, not skipped.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();
                // Reached only after both the insert and Close have completed without an
                // exception.
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                // The bare catch takes every exception type, so nothing from opening or executing
                // leaves this method. The only trace of the error is the pink log row; the
                // exception text is dropped.
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Same steps as the NAKIT payment type, with the KREDIKARTI code and SIRANO 1.
        /// </summary>
        private void krediKartiOdemeTipiTabloyaEkle()
        {
            string adimAdi = "krediKartiOdeme ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // KREDIKARTI goes into KODU, ADI and KASAKODU. KASAKODU matches the KODU of the
                // cash box that krediKartiKasaKodlariTabloyaEkle inserts.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[ODEMETIPLERI]" +
                    "           ([KODU]" +
                    "           ,[ADI]" +
                    "           ,[KASAKODU]" +
                    "           ,[KASACALISACAK]" +
                    "           ,[SIRANO])" + 
                    "     VALUES" + 
                    "           ('KREDIKARTI'" +
                    "           ,'KREDIKARTI'" +
                    "           ,'KREDIKARTI'" +
                    "           ,1" +
                    "           ,1) ";
                // One non-query execution; any server error, such as a missing company database or
                // table, is handled by the catch below.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();
                
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;                
            }
        }

        /// <summary>
        /// Adds the CEK payment type with SIRANO 2. It follows the same open, insert, close and log
        /// sequence as the other payment-type steps.
        /// </summary>
        private void cekKartiOdemeTipiTabloyaEkle()
        {
            string adimAdi = "cekKartiOdeme ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // The company database name is escaped in the same way as in every NORVELIA step,
                // with ] doubled inside the brackets.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " + 
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[ODEMETIPLERI]" +
                    "           ([KODU]" +
                    "           ,[ADI]" +
                    "           ,[KASAKODU]" +
                    "           ,[KASACALISACAK]" +
                    "           ,[SIRANO])" +
                    "     VALUES" +
                    "           ('CEK'" +
                    "           ,'CEK'" +
                    "           ,'CEK'" +
                    "           ,1" +
                    "           ,2) ";
                // Runs the batch on the NORVELIA connection. The target table is in the company
                // database because of the three-part name.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the SENET payment type with SIRANO 3. KASACALISACAK is 1 as in the other five
        /// payment types.
        /// </summary>
        private void senetOdemeTipiTabloyaEkle()
        {
            string adimAdi = "senetOdemeTipi ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[ODEMETIPLERI]" + 
                    "           ([KODU]" +
                    "           ,[ADI]" + 
                    "           ,[KASAKODU]" + 
                    "           ,[KASACALISACAK]" + 
                    "           ,[SIRANO])" + 
                    "     VALUES" + 
                    "           ('SENET'" + 
                    "           ,'SENET'" + 
                    "           ,'SENET'" + 
                    "           ,1" + 
                    "           ,3) ";
                // A failure here leaves any rows already inserted by earlier steps in place,
                // because each step commits on its own connection with no shared transaction.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the DIGER payment type with SIRANO 4, using its own connection like every other
        /// step.
        /// </summary>
        private void digerOdemeTipiTabloyaEkle()
        {
            string adimAdi = "digerOdemeTipi ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " + 
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[ODEMETIPLERI]" + 
                    "           ([KODU]" + 
                    "           ,[ADI]" + 
                    "           ,[KASAKODU]" + 
                    "           ,[KASACALISACAK]" + 
                    "           ,[SIRANO])" + 
                    "     VALUES" + 
                    "           ('DIGER'" +
                    "           ,'DIGER'" + 
                    "           ,'DIGER'" + 
                    "           ,1" + 
                    "           ,4) ";
                // Executes the insert; if it succeeds, the light-blue row below is logged.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the ODEMESOZU payment type with SIRANO 5, the last value in the 0 to 5 sequence.
        /// Its KASAKODU is ODEMESOZU, and none of the five cash-box methods here inserts a cash box
        /// with that code.
        /// </summary>
        private void odemeSozuOdemeTipiTabloyaEkle()
        {
            string adimAdi = "odemeSozuOdeme ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " + 
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[ODEMETIPLERI]" + 
                    "           ([KODU]" + 
                    "           ,[ADI]" + 
                    "           ,[KASAKODU]" + 
                    "           ,[KASACALISACAK]" + 
                    "           ,[SIRANO])" + 
                    "     VALUES" + 
                    "           ('ODEMESOZU'" + 
                    "           ,'ODEMESOZU'" + 
                    "           ,'ODEMESOZU'" + 
                    "           ,1" + 
                    "           ,5) ";
                // Executes the insert; the logging below reports only whether it threw.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the NAKIT cash box to KASAKODLARI. KODU, ADI and ACIKLAMA are NAKIT, ODEMETIPIKODU
        /// is NAKIT (the payment type seeded above), MUHASEBEKODU is an empty string and AKTIF is
        /// 1.
        /// </summary>
        private void nakitKasaKodlariTabloyaEkle()
        {
            string adimAdi = "nakitKasaKodlari ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // DOVIZTIPI is the only value sent as a parameter, because it comes from runtime
                // state. All other values are fixed literals in the text.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " + 
                    "["+this.txtSirketAdi.Text.Replace("]", "]]")+"]"+
                    ".[dbo].[KASAKODLARI]" + 
                    "           ([KODU]" + 
                    "           ,[ADI]" + 
                    "           ,[ACIKLAMA]" + 
                    "           ,[DOVIZTIPI]" + 
                    "           ,[MUHASEBEKODU]" + 
                    "          ,[ODEMETIPIKODU]" + 
                    "          ,[AKTIF])" + 
                    "     VALUES" + 
                    "           ('NAKIT'" + 
                    "           ,'NAKIT'" + 
                    "           ,'NAKIT'" + 
                    "           ,@dovizTipi" + 
                    "           ,''" + 
                    "           ,'NAKIT'" + 
                    "           ,1)";
                SqlCommand command = new SqlCommand(cmdText, connection);
                // Reads the currency type from a static on frmGiris at the moment this step runs.
                // A null is replaced with an empty string because a SqlParameter whose Value is
                // null counts as not supplied, and the command would then fail. AddWithValue sends
                // the value as nvarchar.
                command.Parameters.AddWithValue("@dovizTipi", frmGiris.sirketDovizTipi ?? "");
                // The insert is executed only after the parameter is attached; the @dovizTipi
                // placeholder in the text needs a matching parameter.
                command.ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the KREDIKARTI cash box. Its ODEMETIPIKODU refers to the KREDIKARTI payment type,
        /// and DOVIZTIPI comes from the same static currency value as the NAKIT cash box.
        /// </summary>
        private void krediKartiKasaKodlariTabloyaEkle()
        {
            string adimAdi = "krediKartiKasaKodlari ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";

            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[KASAKODLARI]" +
                    "           ([KODU]" +
                    "           ,[ADI]" +
                    "           ,[ACIKLAMA]" +
                    "           ,[DOVIZTIPI]" +
                    "           ,[MUHASEBEKODU]" +
                    "          ,[ODEMETIPIKODU]" +
                    "          ,[AKTIF])" +
                    "     VALUES" +
                    "           ('KREDIKARTI'" +
                    "           ,'KREDIKARTI'" +
                    "           ,'KREDIKARTI'" +
                    "           ,@dovizTipi" +
                    "           ,''" +
                    "           ,'KREDIKARTI'" +
                    "           ,1)";
                SqlCommand command = new SqlCommand(cmdText, connection);
                // Same null-to-empty-string handling, so all five cash boxes get the same
                // DOVIZTIPI value.
                command.Parameters.AddWithValue("@dovizTipi", frmGiris.sirketDovizTipi ?? "");
                command.ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the CEK cash box, linked by ODEMETIPIKODU to the CEK payment type. MUHASEBEKODU is
        /// left as an empty string.
        /// </summary>
        private void cekKasaKodlariTabloyaEkle()
        {
            string adimAdi = "cekKasaKodlari ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " + 
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[KASAKODLARI]" + 
                    "           ([KODU]" + 
                    "           ,[ADI]" + 
                    "           ,[ACIKLAMA]" + 
                    "           ,[DOVIZTIPI]" + 
                    "           ,[MUHASEBEKODU]" + 
                    "          ,[ODEMETIPIKODU]" + 
                    "          ,[AKTIF])" + 
                    "     VALUES" + 
                    "           ('CEK'" + 
                    "           ,'CEK'" + 
                    "           ,'CEK'" + 
                    "           ,@dovizTipi" + 
                    "           ,''" + 
                    "           ,'CEK'" + 
                    "           ,1)";
                SqlCommand command = new SqlCommand(cmdText, connection);
                // The currency type is read again for each cash box. A change to
                // frmGiris.sirketDovizTipi between steps would give the cash boxes different
                // values.
                command.Parameters.AddWithValue("@dovizTipi", frmGiris.sirketDovizTipi ?? "");
                command.ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the SENET cash box, with KODU, ADI, ACIKLAMA and ODEMETIPIKODU all set to SENET and
        /// AKTIF 1.
        /// </summary>
        private void senetKasaKodlariTabloyaEkle()
        {
            string adimAdi = "senetKasaKodlari ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[KASAKODLARI]" +
                    "           ([KODU]" +
                    "           ,[ADI]" +
                    "           ,[ACIKLAMA]" +
                    "           ,[DOVIZTIPI]" +
                    "           ,[MUHASEBEKODU]" +
                    "          ,[ODEMETIPIKODU]" +
                    "          ,[AKTIF])" +
                    "     VALUES" +
                    "           ('SENET'" +
                    "           ,'SENET'" +
                    "           ,'SENET'" +
                    "           ,@dovizTipi" +
                    "           ,''" +
                    "           ,'SENET'" +
                    "           ,1)";
                SqlCommand command = new SqlCommand(cmdText, connection);
                // The parameter name must match @dovizTipi in the statement text exactly.
                command.Parameters.AddWithValue("@dovizTipi", frmGiris.sirketDovizTipi ?? "");
                command.ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the DIGER cash box, the last of the five cash-box rows, with ODEMETIPIKODU DIGER.
        /// </summary>
        private void digerKasaKodlariTabloyaEkle()
        {
            string adimAdi = "digerKasaKodlari ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";

            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[KASAKODLARI]" +
                    "           ([KODU]" +
                    "           ,[ADI]" +
                    "           ,[ACIKLAMA]" +
                    "           ,[DOVIZTIPI]" +
                    "           ,[MUHASEBEKODU]" +
                    "          ,[ODEMETIPIKODU]" +
                    "          ,[AKTIF])" +
                    "     VALUES" +
                    "           ('DIGER'" +
                    "           ,'DIGER'" +
                    "           ,'DIGER'" +
                    "           ,@dovizTipi" +
                    "           ,''" +
                    "           ,'DIGER'" +
                    "           ,1)";
                SqlCommand command = new SqlCommand(cmdText, connection);
                // Same currency parameter as the other cash-box steps; an empty string is stored
                // when no currency type is set.
                command.Parameters.AddWithValue("@dovizTipi", frmGiris.sirketDovizTipi ?? "");
                command.ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds one location row with KODU, ADI and ADISYONYAZICI all KAT1 and DEPOKODU given as
        /// the string '0'. This step does not use SET DATEFORMAT for any date value; the prefix is
        /// sent as in the other inserts.
        /// </summary>
        private void lokasyonTabloyaEkle()
        {
            string adimAdi = "lokasyon ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";

            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // The column list and VALUES are written on one line, with no space between the
                // closing parenthesis and VALUES. This is valid T-SQL because the parenthesis ends
                // the column list.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " + 
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" + 
                    ".[dbo].[LOKASYONLAR]([KODU],[ADI],[ADISYONYAZICI],[DEPOKODU])" + 
                    "VALUES('KAT1','KAT1','KAT1','0')";
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds one table row to MASALAR: KODU MASA, ADI MASA-1, ACIK 1, XPOS and YPOS 0, EN and
        /// BOY 100, SIRANO 0. LOKASYONKODU is the literal FATURA, which is not the KAT1 code
        /// inserted by lokasyonTabloyaEkle.
        /// </summary>
        private void masaTabloyaEkle()
        {
            string adimAdi = "masa ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // All nine values are literals, so this insert takes no parameters.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[MASALAR]" + 
                    "([KODU],[ADI],[LOKASYONKODU],[ACIK],[XPOS],[YPOS],[EN],[BOY],[SIRANO])" + 
                    "VALUES('MASA','MASA-1','FATURA',1,0,0,100,100,0)";
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds the first of four OZELKODLAR rows. KOD runs '0' to '3' across ozelKod0 to ozelKod3,
        /// ACIKLAMA is OZELKOD followed by that digit, and MODULKODU is '0' in all four.
        /// </summary>
        private void ozelKod0TabloyaEkle()
        {
            string adimAdi = "ozelKod0 ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";

            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // KOD and MODULKODU are sent as quoted strings, not numbers.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[OZELKODLAR]" + 
                    "([KOD],[ACIKLAMA],[MODULKODU])" + 
                    "VALUES('0','OZELKOD0','0')";
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds OZELKODLAR row KOD '1', ACIKLAMA OZELKOD1, MODULKODU '0'.
        /// </summary>
        private void ozelKod1TabloyaEkle()
        {
            string adimAdi = "ozelKod1 ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";

            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // Builds the same statement shape as ozelKod0, only split across more string
                // pieces.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[OZELKODLAR](" + 
                    "[KOD]," + 
                    "[ACIKLAMA]," + 
                    "[MODULKODU])" + 
                    "VALUES(" + 
                    "'1'," + 
                    "'OZELKOD1'," + 
                    "'0')";
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds OZELKODLAR row KOD '2', ACIKLAMA OZELKOD2, MODULKODU '0'.
        /// </summary>
        private void ozelKod2TabloyaEkle()
        {
            string adimAdi = "ozelKod2 ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";

            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[OZELKODLAR](" + 
                    "[KOD]," + 
                    "[ACIKLAMA]," + 
                    "[MODULKODU])" + 
                    "VALUES(" + 
                    "'2'," + 
                    "'OZELKOD2'," + 
                    "'0')";
                // Runs the insert on the NORVELIA connection; the bracketed company name routes it
                // to the company database.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Adds OZELKODLAR row KOD '3', ACIKLAMA OZELKOD3, MODULKODU '0'.
        /// </summary>
        private void ozelKod3TabloyaEkle()
        {
            string adimAdi = "ozelKod3 ";
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=NORVELIA";

            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // The pieces join to ...[MODULKODU])VALUES('3','OZELKOD3','0'), which is the same
                // statement shape as the other three rows.
                string cmdText = "SET DATEFORMAT ymd INSERT INTO  " +
                    "[" + this.txtSirketAdi.Text.Replace("]", "]]") + "]" +
                    ".[dbo].[OZELKODLAR](" + 
                    "[KOD]," + 
                    "[ACIKLAMA]," + 
                    "[MODULKODU]" + 
                    ")VALUES(" + 
                    "'3'" + ",'OZELKOD3','0')";
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Satırı Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Creates the scalar function dbo.DepodakiMiktar in the company database. Unlike the other
        /// steps, its log messages use "Fonksiyonu" instead of "Satırı".
        /// </summary>
        private void depodakiMiktarFonksiyonuEkle()
        {
            string adimAdi = "DepodakiMiktar ";
            // This step connects straight to the company database instead of NORVELIA. CREATE
            // FUNCTION cannot take a database prefix on the function name, so the function is
            // created in whatever database the connection is using.
            string baglantiMetni = "server=" + this.txtAnaServer.Text + ";uid=" + this.txtAnaGiris.Text + ";pwd=" + this.txtAnaSifre.Text + ";database=" + this.txtSirketAdi.Text;

            // This connection's database key comes straight from txtSirketAdi, so a wrong name
            // makes Open fail and the step logs pink.
            SqlConnection connection = new SqlConnection(baglantiMetni);
            try
            {
                connection.Open();
                // The function returns a stock code's net quantity in one depot up to @tarih. It
                // adds GIRIS movements, subtracts CIKIS movements, and turns each MIKTAR into a
                // base quantity with PAYDA/PAY from BIRIMLER. For example, GIRIS 2 at PAYDA 12,
                // PAY 1 gives 24, and CIKIS 5 at PAYDA 1, PAY 1 gives -5, for a total of 19. The
                // sum is cast to DECIMAL(10,2), and a NULL sum (no matching rows) becomes 0.
                string cmdText = "CREATE FUNCTION [dbo].[DepodakiMiktar]\r\n" + 
                    "\t                                (@stokkodu nvarchar(50),\r\n                                             @depo nvarchar (50),\r\n                                             @tarih datetime)\r\n                                RETURNS float\r\n                                AS\r\n                                BEGIN\r\n                                  DECLARE @VAL As Float\r\n                                \t  \r\n                                  SELECT @VAL=CAST(SUM(CASE              \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                                                        ELSE 0\r\n                                                        END\r\n                                                    ) AS DECIMAL(10,2)) \r\n                                FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                                WHERE \r\n                                STOK.STOKKODU=@stokkodu AND\r\n                                STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n                                BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n                                STOKHAR.TARIH>='01.01.1900' AND STOKHAR.TARIH<=@tarih AND\r\n                                STOKHAR.DEPOKODU IN (@depo) \r\n                                AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n                                AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n\r\n                                  \r\n                                  IF @VAL is NULL SET @VAL=0\r\n                                  RETURN @VAL\r\n                                END";
                // CREATE FUNCTION must be the only statement in its batch, which is why no SET
                // DATEFORMAT prefix is sent here. On a second run the function already exists, the
                // CREATE raises an error, and the step logs pink.
                new SqlCommand(cmdText, connection).ExecuteNonQuery();
                connection.Close();

                // Logged only after the CREATE and Close have both succeeded.
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Fonksiyonu Eklendi.");
                item.BackColor = Color.LightBlue;
            }
            catch
            {
                // Any failure, including the function already existing or the database being
                // unreachable, ends up here. The exception itself is not kept.
                ListViewItem item = this.lvListeSirketBilgilendirme.Items.Add(adimAdi + " Fonksiyonu Eklenemedi.!!!");
                item.BackColor = Color.LightPink;
            }
        }
    }
}
