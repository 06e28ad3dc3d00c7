/*
 * Builds FarPoint row- and column-header renderers that share one blue selection palette and an
 * 8.25-point Microsoft Sans Serif font.
 */
using System.Drawing;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ServiceModel;
using System.Management;
using System.Data.Odbc;
using System.Xml.Serialization;
using FarPoint.Win.Spread;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using System.Web;
using Excel = Microsoft.Office.Interop.Excel;
using FarPoint.Win.Spread.CellType;
using TextBox = System.Windows.Forms.TextBox;

namespace Norvelia
{
    public partial class frmFaturaTek : Form
    {
        /// <summary>
        /// Row and column renderers differ only in SelectedActiveBackgroundColor, which is
        /// LightBlue for rows and LightSkyBlue for columns.
        /// </summary>
        void InitializeComponentPart2()
        {
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer18 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer19 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer19 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer20 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer20 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer21 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer21 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer22 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer22 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer23 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer23 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer24 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer24 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer25 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer25 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer26 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer26 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer27 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer27 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer28 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer28 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer29 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer29 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer30 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer30 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer31 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer31 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer32 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer32 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer33 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer33 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer34 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer34 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer35 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer35 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer36 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer36 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer37 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer37 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer38 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer38 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer39 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer39 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer40 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer40 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer41 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer41 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer42 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer42 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer43 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer43 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer44 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer44 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();

            // 
            // enhancedRowHeaderRenderer18
            // 
            enhancedRowHeaderRenderer18.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer18.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer18.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer18.Name = "enhancedRowHeaderRenderer18";
            enhancedRowHeaderRenderer18.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer18.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer18.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer18.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer18.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer19
            // 
            enhancedColumnHeaderRenderer19.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer19.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer19.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer19.Name = "enhancedColumnHeaderRenderer19";
            enhancedColumnHeaderRenderer19.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer19.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer19.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer19.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer19.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer19
            // 
            enhancedRowHeaderRenderer19.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer19.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer19.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer19.Name = "enhancedRowHeaderRenderer19";
            enhancedRowHeaderRenderer19.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer19.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer19.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer19.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer19.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer20
            // 
            enhancedColumnHeaderRenderer20.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer20.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer20.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer20.Name = "enhancedColumnHeaderRenderer20";
            enhancedColumnHeaderRenderer20.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer20.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer20.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer20.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer20.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer20
            //
            enhancedRowHeaderRenderer20.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer20.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer20.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer20.Name = "enhancedRowHeaderRenderer20";
            enhancedRowHeaderRenderer20.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer20.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer20.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer20.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer20.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer21
            // 
            enhancedColumnHeaderRenderer21.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer21.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer21.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer21.Name = "enhancedColumnHeaderRenderer21";
            enhancedColumnHeaderRenderer21.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer21.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer21.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer21.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer21.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer21
            // 
            enhancedRowHeaderRenderer21.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer21.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer21.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer21.Name = "enhancedRowHeaderRenderer21";
            enhancedRowHeaderRenderer21.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer21.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer21.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer21.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer21.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer22
            // 
            enhancedColumnHeaderRenderer22.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer22.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer22.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer22.Name = "enhancedColumnHeaderRenderer22";
            enhancedColumnHeaderRenderer22.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer22.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer22.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer22.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer22.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer22
            // 
            enhancedRowHeaderRenderer22.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer22.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer22.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer22.Name = "enhancedRowHeaderRenderer22";
            enhancedRowHeaderRenderer22.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer22.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer22.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer22.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer22.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer23
            //
            enhancedColumnHeaderRenderer23.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer23.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer23.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer23.Name = "enhancedColumnHeaderRenderer23";
            enhancedColumnHeaderRenderer23.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer23.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer23.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer23.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer23.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer23
            // 
            enhancedRowHeaderRenderer23.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer23.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer23.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer23.Name = "enhancedRowHeaderRenderer23";
            enhancedRowHeaderRenderer23.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer23.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer23.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer23.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer23.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer24
            // 
            enhancedColumnHeaderRenderer24.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer24.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer24.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer24.Name = "enhancedColumnHeaderRenderer24";
            enhancedColumnHeaderRenderer24.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer24.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer24.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer24.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer24.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer24
            // 
            enhancedRowHeaderRenderer24.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer24.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer24.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer24.Name = "enhancedRowHeaderRenderer24";
            enhancedRowHeaderRenderer24.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer24.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer24.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer24.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer24.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer25
            // 
            enhancedColumnHeaderRenderer25.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer25.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer25.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer25.Name = "enhancedColumnHeaderRenderer25";
            enhancedColumnHeaderRenderer25.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer25.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer25.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer25.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer25.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer25
            //
            enhancedRowHeaderRenderer25.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer25.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer25.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer25.Name = "enhancedRowHeaderRenderer25";
            enhancedRowHeaderRenderer25.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer25.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer25.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer25.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer25.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer26
            // 
            enhancedColumnHeaderRenderer26.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer26.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer26.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer26.Name = "enhancedColumnHeaderRenderer26";
            enhancedColumnHeaderRenderer26.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer26.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer26.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer26.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer26.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer26
            // 
            enhancedRowHeaderRenderer26.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer26.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer26.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer26.Name = "enhancedRowHeaderRenderer26";
            enhancedRowHeaderRenderer26.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer26.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer26.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer26.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer26.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer27
            //
            enhancedColumnHeaderRenderer27.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer27.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer27.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer27.Name = "enhancedColumnHeaderRenderer27";
            enhancedColumnHeaderRenderer27.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer27.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer27.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer27.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer27.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer27
            // 
            enhancedRowHeaderRenderer27.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer27.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer27.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer27.Name = "enhancedRowHeaderRenderer27";
            enhancedRowHeaderRenderer27.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer27.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer27.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer27.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer27.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer28
            // 
            enhancedColumnHeaderRenderer28.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer28.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer28.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer28.Name = "enhancedColumnHeaderRenderer28";
            enhancedColumnHeaderRenderer28.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer28.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer28.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer28.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer28.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer28
            // 
            enhancedRowHeaderRenderer28.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer28.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer28.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer28.Name = "enhancedRowHeaderRenderer28";
            enhancedRowHeaderRenderer28.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer28.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer28.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer28.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer28.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer29
            //
            enhancedColumnHeaderRenderer29.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer29.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer29.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer29.Name = "enhancedColumnHeaderRenderer29";
            enhancedColumnHeaderRenderer29.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer29.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer29.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer29.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer29.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer29
            // 
            enhancedRowHeaderRenderer29.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer29.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer29.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer29.Name = "enhancedRowHeaderRenderer29";
            enhancedRowHeaderRenderer29.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer29.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer29.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer29.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer29.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer30
            // 
            enhancedColumnHeaderRenderer30.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer30.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedColumnHeaderRenderer30.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer30.Name = "enhancedColumnHeaderRenderer30";
            enhancedColumnHeaderRenderer30.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer30.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer30.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer30.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer30.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer30
            //
            enhancedRowHeaderRenderer30.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer30.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            enhancedRowHeaderRenderer30.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer30.Name = "enhancedRowHeaderRenderer30";
            enhancedRowHeaderRenderer30.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer30.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer30.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer30.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer30.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer31
            // 
            enhancedColumnHeaderRenderer31.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer31.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer31.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer31.Name = "enhancedColumnHeaderRenderer31";
            enhancedColumnHeaderRenderer31.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer31.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer31.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer31.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer31.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer31
            // 
            enhancedRowHeaderRenderer31.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer31.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer31.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer31.Name = "enhancedRowHeaderRenderer31";
            enhancedRowHeaderRenderer31.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer31.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer31.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer31.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer31.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer32
            //
            enhancedColumnHeaderRenderer32.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer32.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer32.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer32.Name = "enhancedColumnHeaderRenderer32";
            enhancedColumnHeaderRenderer32.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer32.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer32.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer32.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer32.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer32
            // 
            enhancedRowHeaderRenderer32.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer32.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer32.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer32.Name = "enhancedRowHeaderRenderer32";
            enhancedRowHeaderRenderer32.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer32.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer32.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer32.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer32.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer33
            // 
            enhancedColumnHeaderRenderer33.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer33.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer33.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer33.Name = "enhancedColumnHeaderRenderer33";
            enhancedColumnHeaderRenderer33.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer33.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer33.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer33.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer33.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer33
            // 
            enhancedRowHeaderRenderer33.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer33.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer33.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer33.Name = "enhancedRowHeaderRenderer33";
            enhancedRowHeaderRenderer33.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer33.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer33.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer33.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer33.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer34
            //
            enhancedColumnHeaderRenderer34.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer34.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer34.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer34.Name = "enhancedColumnHeaderRenderer34";
            enhancedColumnHeaderRenderer34.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer34.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer34.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer34.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer34.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer34
            // 
            enhancedRowHeaderRenderer34.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer34.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer34.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer34.Name = "enhancedRowHeaderRenderer34";
            enhancedRowHeaderRenderer34.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer34.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer34.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer34.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer34.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer35
            // 
            enhancedColumnHeaderRenderer35.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer35.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer35.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer35.Name = "enhancedColumnHeaderRenderer35";
            enhancedColumnHeaderRenderer35.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer35.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer35.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer35.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer35.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer35
            // 
            enhancedRowHeaderRenderer35.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer35.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer35.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer35.Name = "enhancedRowHeaderRenderer35";
            enhancedRowHeaderRenderer35.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer35.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer35.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer35.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer35.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer36
            //
            enhancedColumnHeaderRenderer36.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer36.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer36.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer36.Name = "enhancedColumnHeaderRenderer36";
            enhancedColumnHeaderRenderer36.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer36.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer36.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer36.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer36.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer36
            // 
            enhancedRowHeaderRenderer36.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer36.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer36.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer36.Name = "enhancedRowHeaderRenderer36";
            enhancedRowHeaderRenderer36.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer36.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer36.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer36.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer36.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer37
            // 
            enhancedColumnHeaderRenderer37.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer37.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer37.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer37.Name = "enhancedColumnHeaderRenderer37";
            enhancedColumnHeaderRenderer37.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer37.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer37.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer37.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer37.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer37
            // 
            enhancedRowHeaderRenderer37.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer37.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer37.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer37.Name = "enhancedRowHeaderRenderer37";
            enhancedRowHeaderRenderer37.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer37.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer37.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer37.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer37.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer38
            //
            enhancedColumnHeaderRenderer38.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer38.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer38.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer38.Name = "enhancedColumnHeaderRenderer38";
            enhancedColumnHeaderRenderer38.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer38.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer38.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer38.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer38.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer38
            // 
            enhancedRowHeaderRenderer38.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer38.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer38.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer38.Name = "enhancedRowHeaderRenderer38";
            enhancedRowHeaderRenderer38.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer38.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer38.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer38.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer38.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer39
            // 
            enhancedColumnHeaderRenderer39.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer39.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer39.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer39.Name = "enhancedColumnHeaderRenderer39";
            enhancedColumnHeaderRenderer39.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer39.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer39.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer39.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer39.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer39
            // 
            enhancedRowHeaderRenderer39.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer39.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer39.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer39.Name = "enhancedRowHeaderRenderer39";
            enhancedRowHeaderRenderer39.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer39.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer39.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer39.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer39.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer40
            //
            enhancedColumnHeaderRenderer40.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer40.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer40.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer40.Name = "enhancedColumnHeaderRenderer40";
            enhancedColumnHeaderRenderer40.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer40.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer40.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer40.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer40.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer40
            // 
            enhancedRowHeaderRenderer40.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer40.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer40.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer40.Name = "enhancedRowHeaderRenderer40";
            enhancedRowHeaderRenderer40.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer40.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer40.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer40.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer40.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer41
            // 
            enhancedColumnHeaderRenderer41.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer41.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer41.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer41.Name = "enhancedColumnHeaderRenderer41";
            enhancedColumnHeaderRenderer41.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer41.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer41.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer41.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer41.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer41
            // 
            enhancedRowHeaderRenderer41.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer41.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer41.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer41.Name = "enhancedRowHeaderRenderer41";
            enhancedRowHeaderRenderer41.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer41.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer41.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer41.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer41.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer42
            //
            enhancedColumnHeaderRenderer42.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer42.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer42.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer42.Name = "enhancedColumnHeaderRenderer42";
            enhancedColumnHeaderRenderer42.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer42.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer42.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer42.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer42.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer42
            // 
            enhancedRowHeaderRenderer42.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer42.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer42.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer42.Name = "enhancedRowHeaderRenderer42";
            enhancedRowHeaderRenderer42.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer42.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer42.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer42.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer42.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer43
            // 
            enhancedColumnHeaderRenderer43.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer43.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer43.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer43.Name = "enhancedColumnHeaderRenderer43";
            enhancedColumnHeaderRenderer43.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer43.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer43.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer43.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer43.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer43
            // 
            enhancedRowHeaderRenderer43.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer43.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer43.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer43.Name = "enhancedRowHeaderRenderer43";
            enhancedRowHeaderRenderer43.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer43.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer43.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer43.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer43.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer43.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer44
            //
            enhancedColumnHeaderRenderer44.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer44.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer44.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer44.Name = "enhancedColumnHeaderRenderer44";
            enhancedColumnHeaderRenderer44.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer44.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer44.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer44.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer44.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer44
            // 
            enhancedRowHeaderRenderer44.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer44.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer44.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer44.Name = "enhancedRowHeaderRenderer44";
            enhancedRowHeaderRenderer44.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer44.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer44.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer44.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer44.TextRotationAngle = 0D;
        }
    }
}
