/*
 * Styles paired FarPoint column and row header renderers in blue tones.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using FarPoint.Win.Spread;



namespace Norvelia
{
    public partial class frmFaturaTek : Form
    {
        /// <summary>
        /// Row renderers differ only in their LightBlue selected-active background.
        /// </summary>
        private void InitializeComponentPart3()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer45 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer45 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer46 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer46 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer47 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer47 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer48 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer48 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer49 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer49 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer50 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer50 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer51 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer51 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer52 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer52 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer53 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer53 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer54 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer54 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer55 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer55 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer56 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer56 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer57 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer57 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer58 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer58 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer59 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer59 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer60 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer60 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer61 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer61 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer62 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer62 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer63 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer63 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer64 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer64 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer65 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer65 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer66 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer66 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer67 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer67 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer68 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer68 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer69 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer69 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedcolumnheaderrenderer71 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedrowheaderrenderer71 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
      
            //
            // enhancedColumnHeaderRenderer45
            //
            enhancedcolumnheaderrenderer45.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer45.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer45.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer45.Name = "enhancedColumnHeaderRenderer45";
            enhancedcolumnheaderrenderer45.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer45.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer45.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer45.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer45.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer45
            //
            enhancedrowheaderrenderer45.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer45.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer45.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer45.Name = "enhancedRowHeaderRenderer45";
            enhancedrowheaderrenderer45.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer45.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer45.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer45.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer45.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer45.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer46
            //
            enhancedcolumnheaderrenderer46.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer46.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer46.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer46.Name = "enhancedColumnHeaderRenderer46";
            enhancedcolumnheaderrenderer46.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer46.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer46.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer46.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer46.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer46
            //
            enhancedrowheaderrenderer46.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer46.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer46.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer46.Name = "enhancedRowHeaderRenderer46";
            enhancedrowheaderrenderer46.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer46.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer46.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer46.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer46.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer47
            //
            enhancedcolumnheaderrenderer47.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer47.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer47.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer47.Name = "enhancedColumnHeaderRenderer47";
            enhancedcolumnheaderrenderer47.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer47.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer47.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer47.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer47.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer47
            //
            enhancedrowheaderrenderer47.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer47.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer47.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer47.Name = "enhancedRowHeaderRenderer47";
            enhancedrowheaderrenderer47.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer47.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer47.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer47.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer47.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer48
            //
            enhancedcolumnheaderrenderer48.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer48.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer48.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer48.Name = "enhancedColumnHeaderRenderer48";
            enhancedcolumnheaderrenderer48.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer48.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer48.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer48.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer48.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer48
            //
            enhancedrowheaderrenderer48.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer48.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer48.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer48.Name = "enhancedRowHeaderRenderer48";
            enhancedrowheaderrenderer48.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer48.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer48.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer48.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer48.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer49
            //
            enhancedcolumnheaderrenderer49.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer49.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer49.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer49.Name = "enhancedColumnHeaderRenderer49";
            enhancedcolumnheaderrenderer49.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer49.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer49.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer49.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer49.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer49
            //
            enhancedrowheaderrenderer49.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer49.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer49.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer49.Name = "enhancedRowHeaderRenderer49";
            enhancedrowheaderrenderer49.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer49.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer49.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer49.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer49.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer50
            //
            enhancedcolumnheaderrenderer50.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer50.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer50.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer50.Name = "enhancedColumnHeaderRenderer50";
            enhancedcolumnheaderrenderer50.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer50.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer50.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer50.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer50.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer50
            //
            enhancedrowheaderrenderer50.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer50.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer50.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer50.Name = "enhancedRowHeaderRenderer50";
            enhancedrowheaderrenderer50.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer50.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer50.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer50.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer50.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer51
            //
            enhancedcolumnheaderrenderer51.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer51.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer51.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer51.Name = "enhancedColumnHeaderRenderer51";
            enhancedcolumnheaderrenderer51.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer51.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer51.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer51.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer51.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer51
            //
            enhancedrowheaderrenderer51.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer51.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer51.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer51.Name = "enhancedRowHeaderRenderer51";
            enhancedrowheaderrenderer51.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer51.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer51.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer51.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer51.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer52
            //
            enhancedcolumnheaderrenderer52.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer52.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer52.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer52.Name = "enhancedColumnHeaderRenderer52";
            enhancedcolumnheaderrenderer52.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer52.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer52.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer52.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer52.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer52
            //
            enhancedrowheaderrenderer52.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer52.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer52.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer52.Name = "enhancedRowHeaderRenderer52";
            enhancedrowheaderrenderer52.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer52.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer52.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer52.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer52.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer53
            //
            enhancedcolumnheaderrenderer53.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer53.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer53.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer53.Name = "enhancedColumnHeaderRenderer53";
            enhancedcolumnheaderrenderer53.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer53.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer53.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer53.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer53.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer53
            //
            enhancedrowheaderrenderer53.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer53.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer53.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer53.Name = "enhancedRowHeaderRenderer53";
            enhancedrowheaderrenderer53.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer53.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer53.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer53.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer53.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer54
            //
            enhancedcolumnheaderrenderer54.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer54.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer54.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer54.Name = "enhancedColumnHeaderRenderer54";
            enhancedcolumnheaderrenderer54.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer54.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer54.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer54.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer54.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer54
            //
            enhancedrowheaderrenderer54.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer54.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer54.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer54.Name = "enhancedRowHeaderRenderer54";
            enhancedrowheaderrenderer54.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer54.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer54.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer54.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer54.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer55
            //
            enhancedcolumnheaderrenderer55.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer55.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer55.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer55.Name = "enhancedColumnHeaderRenderer55";
            enhancedcolumnheaderrenderer55.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer55.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer55.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer55.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer55.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer55
            //
            enhancedrowheaderrenderer55.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer55.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer55.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer55.Name = "enhancedRowHeaderRenderer55";
            enhancedrowheaderrenderer55.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer55.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer55.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer55.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer55.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer56
            //
            enhancedcolumnheaderrenderer56.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer56.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer56.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer56.Name = "enhancedColumnHeaderRenderer56";
            enhancedcolumnheaderrenderer56.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer56.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer56.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer56.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer56.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer56
            //
            enhancedrowheaderrenderer56.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer56.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer56.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer56.Name = "enhancedRowHeaderRenderer56";
            enhancedrowheaderrenderer56.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer56.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer56.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer56.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer56.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer57
            //
            enhancedcolumnheaderrenderer57.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer57.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer57.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer57.Name = "enhancedColumnHeaderRenderer57";
            enhancedcolumnheaderrenderer57.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer57.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer57.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer57.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer57.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer57
            //
            enhancedrowheaderrenderer57.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer57.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer57.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer57.Name = "enhancedRowHeaderRenderer57";
            enhancedrowheaderrenderer57.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer57.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer57.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer57.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer57.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer58
            //
            enhancedcolumnheaderrenderer58.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer58.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer58.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer58.Name = "enhancedColumnHeaderRenderer58";
            enhancedcolumnheaderrenderer58.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer58.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer58.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer58.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer58.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer58.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer58
            //
            enhancedrowheaderrenderer58.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer58.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer58.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer58.Name = "enhancedRowHeaderRenderer58";
            enhancedrowheaderrenderer58.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer58.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer58.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer58.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer58.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer58.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer59
            //
            enhancedcolumnheaderrenderer59.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer59.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer59.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer59.Name = "enhancedColumnHeaderRenderer59";
            enhancedcolumnheaderrenderer59.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer59.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer59.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer59.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer59.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer59.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer59
            //
            enhancedrowheaderrenderer59.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer59.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer59.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer59.Name = "enhancedRowHeaderRenderer59";
            enhancedrowheaderrenderer59.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer59.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer59.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer59.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer59.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer59.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer60
            //
            enhancedcolumnheaderrenderer60.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer60.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer60.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer60.Name = "enhancedColumnHeaderRenderer60";
            enhancedcolumnheaderrenderer60.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer60.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer60.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer60.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer60.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer60
            //
            enhancedrowheaderrenderer60.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer60.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer60.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer60.Name = "enhancedRowHeaderRenderer60";
            enhancedrowheaderrenderer60.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer60.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer60.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer60.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer60.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer61
            //
            enhancedcolumnheaderrenderer61.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer61.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer61.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer61.Name = "enhancedColumnHeaderRenderer61";
            enhancedcolumnheaderrenderer61.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer61.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer61.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer61.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer61.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer61.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer61
            //
            enhancedrowheaderrenderer61.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer61.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer61.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer61.Name = "enhancedRowHeaderRenderer61";
            enhancedrowheaderrenderer61.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer61.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer61.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer61.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer61.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer61.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer62
            //
            enhancedcolumnheaderrenderer62.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer62.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer62.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer62.Name = "enhancedColumnHeaderRenderer62";
            enhancedcolumnheaderrenderer62.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer62.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer62.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer62.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer62.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer62
            //
            enhancedrowheaderrenderer62.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer62.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer62.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer62.Name = "enhancedRowHeaderRenderer62";
            enhancedrowheaderrenderer62.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer62.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer62.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer62.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer62.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer63
            //
            enhancedcolumnheaderrenderer63.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer63.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer63.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer63.Name = "enhancedColumnHeaderRenderer63";
            enhancedcolumnheaderrenderer63.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer63.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer63.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer63.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer63.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer63
            //
            enhancedrowheaderrenderer63.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer63.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer63.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer63.Name = "enhancedRowHeaderRenderer63";
            enhancedrowheaderrenderer63.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer63.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer63.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer63.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer63.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer64
            //
            enhancedcolumnheaderrenderer64.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer64.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer64.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer64.Name = "enhancedColumnHeaderRenderer64";
            enhancedcolumnheaderrenderer64.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer64.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer64.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer64.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer64.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer64
            //
            enhancedrowheaderrenderer64.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer64.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer64.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer64.Name = "enhancedRowHeaderRenderer64";
            enhancedrowheaderrenderer64.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer64.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer64.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer64.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer64.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer65
            //
            enhancedcolumnheaderrenderer65.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer65.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer65.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer65.Name = "enhancedColumnHeaderRenderer65";
            enhancedcolumnheaderrenderer65.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer65.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer65.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer65.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer65.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer65
            //
            enhancedrowheaderrenderer65.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer65.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer65.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer65.Name = "enhancedRowHeaderRenderer65";
            enhancedrowheaderrenderer65.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer65.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer65.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer65.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer65.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer66
            //
            enhancedcolumnheaderrenderer66.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer66.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer66.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer66.Name = "enhancedColumnHeaderRenderer66";
            enhancedcolumnheaderrenderer66.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer66.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer66.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer66.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer66.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer66
            //
            enhancedrowheaderrenderer66.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer66.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer66.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer66.Name = "enhancedRowHeaderRenderer66";
            enhancedrowheaderrenderer66.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer66.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer66.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer66.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer66.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer67
            //
            enhancedcolumnheaderrenderer67.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer67.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer67.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer67.Name = "enhancedColumnHeaderRenderer67";
            enhancedcolumnheaderrenderer67.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer67.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer67.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer67.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer67.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer67
            //
            enhancedrowheaderrenderer67.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer67.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer67.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer67.Name = "enhancedRowHeaderRenderer67";
            enhancedrowheaderrenderer67.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer67.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer67.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer67.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer67.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer68
            //
            enhancedcolumnheaderrenderer68.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer68.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer68.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer68.Name = "enhancedColumnHeaderRenderer68";
            enhancedcolumnheaderrenderer68.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer68.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer68.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer68.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer68.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer68.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer68
            //
            enhancedrowheaderrenderer68.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer68.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer68.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer68.Name = "enhancedRowHeaderRenderer68";
            enhancedrowheaderrenderer68.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer68.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer68.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer68.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer68.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer68.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer69
            //
            enhancedcolumnheaderrenderer69.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer69.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer69.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer69.Name = "enhancedColumnHeaderRenderer69";
            enhancedcolumnheaderrenderer69.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer69.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer69.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer69.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer69.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer69
            //
            enhancedrowheaderrenderer69.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer69.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer69.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer69.Name = "enhancedRowHeaderRenderer69";
            enhancedrowheaderrenderer69.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer69.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer69.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer69.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer69.TextRotationAngle = 0D;
            //
            // enhancedColumnHeaderRenderer71
            //
            enhancedcolumnheaderrenderer71.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer71.BackColor = System.Drawing.SystemColors.Control;
            enhancedcolumnheaderrenderer71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedcolumnheaderrenderer71.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedcolumnheaderrenderer71.Name = "enhancedColumnHeaderRenderer71";
            enhancedcolumnheaderrenderer71.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer71.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedcolumnheaderrenderer71.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedcolumnheaderrenderer71.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedcolumnheaderrenderer71.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedcolumnheaderrenderer71.TextRotationAngle = 0D;
            //
            // enhancedRowHeaderRenderer71
            //
            enhancedrowheaderrenderer71.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedrowheaderrenderer71.BackColor = System.Drawing.SystemColors.Control;
            enhancedrowheaderrenderer71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedrowheaderrenderer71.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedrowheaderrenderer71.Name = "enhancedRowHeaderRenderer71";
            enhancedrowheaderrenderer71.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer71.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedrowheaderrenderer71.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedrowheaderrenderer71.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedrowheaderrenderer71.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedrowheaderrenderer71.TextRotationAngle = 0D;
        }
    }
}
