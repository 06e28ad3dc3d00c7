namespace Norvelia
{
    partial class frmFaturaTek
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer8 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer8 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer9 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer9 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer10 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer10 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer12 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer12 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer13 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer13 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer14 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer14 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer15 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer15 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer16 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer16 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer17 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer17 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer18 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            this.grpSag = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtTevkifatTutari = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtOtvToplami = new System.Windows.Forms.TextBox();
            this.txtTevkifatOrani = new System.Windows.Forms.TextBox();
            this.txtSonFaturaToplam = new System.Windows.Forms.TextBox();
            this.txtGenelKDV = new System.Windows.Forms.TextBox();
            this.txtGenelIskontoUygulanmisAraToplam = new System.Windows.Forms.TextBox();
            this.chkKapat = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnFaturaKaydet = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.txtKdvToplami = new System.Windows.Forms.TextBox();
            this.txtFaturaAltiiskontoToplam = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGenelToplam = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtUruniskontoToplam = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtAraToplam = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtiskontosuzAraToplam = new System.Windows.Forms.TextBox();
            this.chkStokKodu2 = new System.Windows.Forms.CheckBox();
            this.chkTevkifatDahil = new System.Windows.Forms.CheckBox();
            this.grpSol = new System.Windows.Forms.GroupBox();
            this.btnKarlilik = new System.Windows.Forms.Button();
            this.btnDovizKuruAl = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtGenelToplamdanIskonto = new Norvelia.NumericTextBox();
            this.txtGIsk3Toplam = new System.Windows.Forms.TextBox();
            this.txtGIsk2Toplam = new System.Windows.Forms.TextBox();
            this.txtGIsk1Toplam = new System.Windows.Forms.TextBox();
            this.cbEvrakiptal = new System.Windows.Forms.CheckBox();
            this.btnFaturaSil = new System.Windows.Forms.Button();
            this.lblKdvOrani5 = new System.Windows.Forms.Label();
            this.btnOdemeAl = new System.Windows.Forms.Button();
            this.lblKdvOrani4 = new System.Windows.Forms.Label();
            this.lblKdvOrani3 = new System.Windows.Forms.Label();
            this.lblKdvOrani1 = new System.Windows.Forms.Label();
            this.lblKdvOrani2 = new System.Windows.Forms.Label();
            this.btnHesapla = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtGIsk3 = new Norvelia.NumericTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtGIsk2 = new Norvelia.NumericTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtGIsk1 = new Norvelia.NumericTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtKdv1Toplam = new System.Windows.Forms.TextBox();
            this.txtKdv2Toplam = new System.Windows.Forms.TextBox();
            this.txtKdv3Toplam = new System.Windows.Forms.TextBox();
            this.txtKdv5Toplam = new System.Windows.Forms.TextBox();
            this.txtKdv4Toplam = new System.Windows.Forms.TextBox();
            this.grpUstBilgi = new System.Windows.Forms.GroupBox();
            this.lblSecilenDepo = new System.Windows.Forms.Label();
            this.lblSecilenPlasiyer = new System.Windows.Forms.Label();
            this.cmbMusteriAdresiid = new System.Windows.Forms.ComboBox();
            this.txtOzelKod = new System.Windows.Forms.TextBox();
            this.btnRehberProjeler = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.txtDovizKuru = new Norvelia.NumericTextBox();
            this.txtProjeKodu = new System.Windows.Forms.TextBox();
            this.cmbSubeKodu = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblMesaj2 = new System.Windows.Forms.Label();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.chkAktarildi = new System.Windows.Forms.CheckBox();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblOdemeVadesi = new System.Windows.Forms.Label();
            this.cmbKasaKodu = new System.Windows.Forms.ComboBox();
            this.cmbOdemeTipi = new System.Windows.Forms.ComboBox();
            this.dtpOdemeTarihi = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpTeslimTarihi = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btnRehberSevkMusteri = new System.Windows.Forms.Button();
            this.txtSevkMusteriKodu = new System.Windows.Forms.TextBox();
            this.dtpSaat = new System.Windows.Forms.DateTimePicker();
            this.cbBarkodOkuma = new System.Windows.Forms.CheckBox();
            this.cbSeriOkuma = new System.Windows.Forms.CheckBox();
            this.cmbPlasiyerKodu = new System.Windows.Forms.ComboBox();
            this.cmbDepoKodu = new System.Windows.Forms.ComboBox();
            this.chkIrsaliyeliFaturami = new System.Windows.Forms.CheckBox();
            this.txtEvrakSira = new Norvelia.intTextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.cmbMusteriAdresi = new System.Windows.Forms.ComboBox();
            this.btnMusteriKodu = new System.Windows.Forms.Button();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.cmbDovizTipi = new System.Windows.Forms.ComboBox();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbKdv = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVergiNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBakiye = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVergiDairesi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAdres = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.cmsListe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.evrakSatirSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışFiyatlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiyatListesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buMüşteriyeTanımlıSatışFiyatıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buMüşteriyeSatılmışSonFiyatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ürününEnSonSatışFiyatıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alışFiyatlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiyatListesindeTanımlıAlışFiyatıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buMüşteridenTanımlıAlışFiyatıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buMüşteridenSonAlışFiyatıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ürününEnSonAlışFiyatıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renkBedenKavalaSeriNoGirişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sheetView1 = new FarPoint.Win.Spread.SheetView();
            this.btnSonrakiEvrak = new System.Windows.Forms.Button();
            this.btnOncekiEvrak = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            tabPage2 = new System.Windows.Forms.TabPage();
            this.btnOdemSozuCik = new System.Windows.Forms.Button();
            this.btnOdemeSozuGiris = new System.Windows.Forms.Button();
            this.btnExcelCari = new System.Windows.Forms.Button();
            this.btnChSorgula = new System.Windows.Forms.Button();
            this.dtpSonTarih = new System.Windows.Forms.DateTimePicker();
            this.dtpilkTarih = new System.Windows.Forms.DateTimePicker();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEVRAKSERI = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEVRAKSIRA = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTARIH = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMUSTERIKODU = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUNVAN = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderACIKLAMA = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderALACAK = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBORC = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderACIKLAMA2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDOVIZKURU = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDOVIZALACAK = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDOVIZBORC = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDOVIZTUTARI = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBAKIYE = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDOVIZLIBAKIYE = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAB = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVFGUN = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVF = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderODEMETARIHI = new System.Windows.Forms.ColumnHeader();
            tabPage3 = new System.Windows.Forms.TabPage();
            this.btnExcelStok = new System.Windows.Forms.Button();
            this.btnShSorgula = new System.Windows.Forms.Button();
            this.dtpShSonTarih = new System.Windows.Forms.DateTimePicker();
            this.dtpShilkTarih = new System.Windows.Forms.DateTimePicker();
            this.chkUretimGorunmesin = new System.Windows.Forms.CheckBox();
            this.lvListeStok = new System.Windows.Forms.ListView();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pcImza = new System.Windows.Forms.PictureBox();
            this.lvListeNot = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.txtFaturaNot = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnNotEkle = new System.Windows.Forms.Button();
            tabPage5 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.chkFaturaKopyalamaYap = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lvBagliEvrakListesi = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.cmsEvrakBaglama = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buEvrağıBağlamadanKaldırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpEvrakBaglama = new System.Windows.Forms.GroupBox();
            this.btnEvragiBagla = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.btnSorgula = new System.Windows.Forms.Button();
            this.txtUnvan2 = new System.Windows.Forms.TextBox();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.label43 = new System.Windows.Forms.Label();
            this.btnRehberMusteri2 = new System.Windows.Forms.Button();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.txtMusteriKodu2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbEvrakSec = new System.Windows.Forms.ComboBox();
            this.lvListeTeklif = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderProjeKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDEPOKODU = new System.Windows.Forms.ColumnHeader();
            tabPage6 = new System.Windows.Forms.TabPage();
            this.btnEFaturaBilgileriniDegistir = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.txtGibSira = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtGibSeri = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtEfaturaGUID = new System.Windows.Forms.TextBox();
            this.btnKoordinatAta = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtBoylam = new System.Windows.Forms.TextBox();
            this.txtEnlem = new System.Windows.Forms.TextBox();
            this.btnGoogleMap = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.txtEfaturaGonderilmismi = new Norvelia.intTextBox();
            tabPage7 = new System.Windows.Forms.TabPage();
            this.btnUnileverExport = new System.Windows.Forms.Button();
            this.lvUnilever = new System.Windows.Forms.ListView();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader73 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader74 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader75 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader76 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader77 = new System.Windows.Forms.ColumnHeader();
            tabPage8 = new System.Windows.Forms.TabPage();
            this.rbKarlilikTipiSonAlis = new System.Windows.Forms.RadioButton();
            this.rbKarlilikTipiListe = new System.Windows.Forms.RadioButton();
            this.label63 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtGenelToplamdanKar = new Norvelia.NumericTextBox();
            this.txtAraToplamdanKar = new Norvelia.NumericTextBox();
            this.txtKarYuzdesiEvrak = new Norvelia.NumericTextBox();
            this.txtMaliyetGenelToplam = new Norvelia.NumericTextBox();
            this.txtKarGenelToplam = new Norvelia.NumericTextBox();
            this.txtMaliyetKDVToplam = new Norvelia.NumericTextBox();
            this.txtKarKDVToplam = new Norvelia.NumericTextBox();
            this.txtMaliyetAraToplam = new Norvelia.NumericTextBox();
            this.txtKarAraToplam = new Norvelia.NumericTextBox();
            this.lvListeStokEvrak = new System.Windows.Forms.ListView();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.txtBelgeNotu = new System.Windows.Forms.TextBox();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            this.grpSag.SuspendLayout();
            this.grpSol.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpUstBilgi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            this.cmsListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView1)).BeginInit();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcImza)).BeginInit();
            tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.cmsEvrakBaglama.SuspendLayout();
            this.grpEvrakBaglama.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage7.SuspendLayout();
            tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer1.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer1.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer1.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer1.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer1.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer2.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer2.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer2.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer2.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer2.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer2.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
            enhancedColumnHeaderRenderer3.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer3.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer3.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer3.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer3
            // 
            enhancedRowHeaderRenderer3.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
            enhancedRowHeaderRenderer3.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer3.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer3.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer3.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer4
            // 
            enhancedColumnHeaderRenderer4.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer4";
            enhancedColumnHeaderRenderer4.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer4.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer4.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer4.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer4
            // 
            enhancedRowHeaderRenderer4.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer4.Name = "enhancedRowHeaderRenderer4";
            enhancedRowHeaderRenderer4.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer4.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer4.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer4.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer5
            // 
            enhancedColumnHeaderRenderer5.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer5.Name = "enhancedColumnHeaderRenderer5";
            enhancedColumnHeaderRenderer5.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer5.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer5.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer5.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer5
            // 
            enhancedRowHeaderRenderer5.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer5.Name = "enhancedRowHeaderRenderer5";
            enhancedRowHeaderRenderer5.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer5.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer5.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer5.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer6
            // 
            enhancedColumnHeaderRenderer6.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer6.Name = "enhancedColumnHeaderRenderer6";
            enhancedColumnHeaderRenderer6.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer6.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer6.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer6.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer6.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer6
            // 
            enhancedRowHeaderRenderer6.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer6.Name = "enhancedRowHeaderRenderer6";
            enhancedRowHeaderRenderer6.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer6.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer6.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer6.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer6.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer7
            // 
            enhancedColumnHeaderRenderer7.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer7.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer7.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer7.Name = "enhancedColumnHeaderRenderer7";
            enhancedColumnHeaderRenderer7.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer7.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer7.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer7.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer7
            // 
            enhancedRowHeaderRenderer7.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer7.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer7.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer7.Name = "enhancedRowHeaderRenderer7";
            enhancedRowHeaderRenderer7.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer7.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer7.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer7.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer8
            // 
            enhancedColumnHeaderRenderer8.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer8.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer8.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer8.Name = "enhancedColumnHeaderRenderer8";
            enhancedColumnHeaderRenderer8.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer8.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer8.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer8.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer8.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer8
            // 
            enhancedRowHeaderRenderer8.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer8.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer8.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer8.Name = "enhancedRowHeaderRenderer8";
            enhancedRowHeaderRenderer8.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer8.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer8.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer8.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer8.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer9
            // 
            enhancedColumnHeaderRenderer9.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer9.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer9.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer9.Name = "enhancedColumnHeaderRenderer9";
            enhancedColumnHeaderRenderer9.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer9.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer9.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer9.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer9.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer9
            // 
            enhancedRowHeaderRenderer9.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer9.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer9.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer9.Name = "enhancedRowHeaderRenderer9";
            enhancedRowHeaderRenderer9.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer9.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer9.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer9.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer9.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer10
            // 
            enhancedColumnHeaderRenderer10.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer10.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer10.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer10.Name = "enhancedColumnHeaderRenderer10";
            enhancedColumnHeaderRenderer10.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer10.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer10.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer10.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer10.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer10
            // 
            enhancedRowHeaderRenderer10.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer10.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer10.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer10.Name = "enhancedRowHeaderRenderer10";
            enhancedRowHeaderRenderer10.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer10.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer10.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer10.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer10.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer11
            // 
            enhancedColumnHeaderRenderer11.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer11.Name = "enhancedColumnHeaderRenderer11";
            enhancedColumnHeaderRenderer11.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer11.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer11.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer11.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer11.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer11
            // 
            enhancedRowHeaderRenderer11.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer11.Name = "enhancedRowHeaderRenderer11";
            enhancedRowHeaderRenderer11.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer11.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer11.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer11.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer11.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer12
            // 
            enhancedColumnHeaderRenderer12.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer12.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer12.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer12.Name = "enhancedColumnHeaderRenderer12";
            enhancedColumnHeaderRenderer12.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer12.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer12.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer12.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer12.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer12
            // 
            enhancedRowHeaderRenderer12.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer12.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer12.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer12.Name = "enhancedRowHeaderRenderer12";
            enhancedRowHeaderRenderer12.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer12.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer12.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer12.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer12.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer13
            // 
            enhancedColumnHeaderRenderer13.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer13.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer13.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer13.Name = "enhancedColumnHeaderRenderer13";
            enhancedColumnHeaderRenderer13.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer13.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer13.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer13.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer13.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer13
            // 
            enhancedRowHeaderRenderer13.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer13.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer13.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer13.Name = "enhancedRowHeaderRenderer13";
            enhancedRowHeaderRenderer13.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer13.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer13.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer13.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer13.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer14
            // 
            enhancedColumnHeaderRenderer14.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer14.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer14.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer14.Name = "enhancedColumnHeaderRenderer14";
            enhancedColumnHeaderRenderer14.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer14.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer14.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer14.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer14.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer14
            // 
            enhancedRowHeaderRenderer14.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer14.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer14.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer14.Name = "enhancedRowHeaderRenderer14";
            enhancedRowHeaderRenderer14.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer14.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer14.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer14.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer14.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer15
            // 
            enhancedColumnHeaderRenderer15.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer15.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer15.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer15.Name = "enhancedColumnHeaderRenderer15";
            enhancedColumnHeaderRenderer15.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer15.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer15.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer15.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer15.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer15
            // 
            enhancedRowHeaderRenderer15.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer15.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer15.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer15.Name = "enhancedRowHeaderRenderer15";
            enhancedRowHeaderRenderer15.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer15.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer15.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer15.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer15.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer16
            // 
            enhancedColumnHeaderRenderer16.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer16.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer16.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer16.Name = "enhancedColumnHeaderRenderer16";
            enhancedColumnHeaderRenderer16.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer16.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer16.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer16.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer16.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer16
            // 
            enhancedRowHeaderRenderer16.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer16.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer16.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer16.Name = "enhancedRowHeaderRenderer16";
            enhancedRowHeaderRenderer16.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer16.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer16.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer16.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer16.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer17
            // 
            enhancedColumnHeaderRenderer17.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer17.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer17.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer17.Name = "enhancedColumnHeaderRenderer17";
            enhancedColumnHeaderRenderer17.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer17.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer17.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer17.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer17.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer17
            // 
            enhancedRowHeaderRenderer17.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer17.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer17.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer17.Name = "enhancedRowHeaderRenderer17";
            enhancedRowHeaderRenderer17.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer17.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer17.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer17.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer17.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer18
            // 
            enhancedColumnHeaderRenderer18.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer18.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer18.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer18.Name = "enhancedColumnHeaderRenderer18";
            enhancedColumnHeaderRenderer18.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer18.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer18.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer18.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer18.TextRotationAngle = 0D;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
        #endregion
    }
}
