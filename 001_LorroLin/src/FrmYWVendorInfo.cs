/*
 * Shows a supplier card or an inventory-item card for a date range: a header panel with details of
 * the supplier or item that was found, and a grid of per-item or per-supplier figures such as
 * amounts, order counts, rates, prices and trend arrows. Every query goes through dgvDoubleClick,
 * which runs the Sql/GYSCards.sql script, calls the CP_LorroLin_GYSCards procedure, sends result
 * table 0 to LoadVendor and table 1 to the grid for the chosen mode, and for items writes table 2
 * into the summary note, then drops the procedure. The current mode is held in sLabel1's caption:
 * loadInvVendGrid sets it and ShowResult reads it to pick the mode for the next typed query.
 * Double-clicking the name cell in one grid queries that name in the other mode. The form lives
 * inside the host panel passed to its constructor, and HRReturn replaces it there with a new
 * FrmYW.
 */
using SkinTools;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SkinTools.Forms;

namespace LorroLin
{
    public partial class FrmYWVendorInfo : Form
    {
        /// <summary>
        /// Main form reference; it is only passed on to the FrmYW that HRReturn_Click creates.
        /// </summary>
        FrmMainN frmMainN;		
        /// <summary>
        /// Host panel. LoadLocation sizes this form to it, and HRReturn_Click adds the replacement
        /// FrmYW to its Controls.
        /// </summary>
        Panel FrmMainpanelm;
        
        /// <summary>
        /// The FrmYW this card was opened from. HRReturn_Click closes and disposes it, then points
        /// the field at a newly built instance.
        /// </summary>
        FrmYW frmyw ;
        /// <summary>
        /// The images are set by loadGridPic when the form loads and are attached to cells by the
        /// CellFormatting handlers: imageLink on name cells, the other three on trend cells. They
        /// stay null until Load has run.
        /// </summary>
        private Image imageLink;
        private Image imageUp;
        private Image imageDown;
        private Image imageFlat;
        private ColorVar cv = new ColorVar();
        public FrmYWVendorInfo()
        {  
        }        
        /// <summary>
        /// Adds the Win32 WS_EX_COMPOSITED extended style (0x02000000). Windows then paints the
        /// window and all its children together with double buffering, which reduces flicker when
        /// the overlapping panels and grids are swapped.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// Building the form needs this order: store the host references, build the controls, hook
        /// the row-numbering handlers, lay out against the host panel, then add the grid columns.
        /// </summary>
        public FrmYWVendorInfo(FrmMainN frmMainN, Panel FrmMainpanelm, FrmYW frmYW)
        {
            this.frmMainN = frmMainN;            
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmyw = frmYW;
            InitializeComponent();
            // Each grid gets its own RowsAdded handler, which writes 1-based row numbers into the
            // row headers.
            this.dgvSupplierAnalysis.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvJobs_RowsAdded);
            this.dgvInventoryAnalysis.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvJob_RowsAdded);
            // LoadLocation must run before the two init calls because each column width is a
            // fraction of its grid's Width, and LoadLocation sets that width. For example, a grid
            // widened to 1140 px gives the first column Convert.ToInt16(0.16 × 1140) = 182 px.
            LoadLocation();
            initdgvSupplier(dgvSupplierAnalysis);
            initdgvInventory(dgvInventoryAnalysis);
        }
        #region 加载窗体，加载位置及分析得分

        /// <summary>
        /// 加载窗口组件位置
        /// </summary>
        private void LoadLocation()
        {
            // Starts in supplier mode. The inventory panel and grid sit on exactly the same spots
            // as the supplier ones, so exactly one of each pair must be visible.
            btnUpdateSql.Visible = false;

            this.dgvInventoryAnalysis.Visible = false;
            this.plInventory.Visible = false;
            // The form fills the host panel, and every later position is derived from this size.
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;

            // Centres the query bar. With a width of 1168 and a bar of 725, 0.5 × 443 = 221.5,
            // which Convert.ToInt16 rounds to the even value 222.
            this.plSelect.Left = Convert.ToInt16(0.5 * (this.Width - this.plSelect.Width));
            // Right-aligns the auto-sized caption against the text box. loadInvVendGrid repeats
            // this because the caption's width changes with its text.
            sLabel1.Left = txtVendor.Left - sLabel1.Width;
            plLine1.Width = this.Width - 2 * plLine1.Left;
            // Both header panels take the same left, top and width, so they overlap exactly.
            plInventory.Left = plVendor.Left = plLine1.Left;
            plInventory.Top = plVendor.Top = plLine1.Top + plLine1.Height + 2;
            plInventory.Width = plVendor.Width = plLine1.Width;
            lbVenLPerson.ForeColor = lbVenAccount.ForeColor = lbVenBank.ForeColor = lbVenPersonTel.ForeColor = lbVenPPersonTel.ForeColor = Color.FromArgb(18, 150, 219);
            lbNote.ForeColor = Color.FromArgb(18, 150, 219);

            // Both grids start directly under the header panel. They use plInventory's bottom,
            // which equals plVendor's because the two panels share position and height.
            dgvSupplierAnalysis.Top =dgvInventoryAnalysis.Top = plInventory.Top + plInventory.Height;
            dgvInventoryAnalysis.Left=dgvSupplierAnalysis.Left = plLine1.Left;
            plNote.Width = dgvInventoryAnalysis.Width = dgvSupplierAnalysis.Width = plLine1.Width;
            // The grids fill the rest of the form height, less a 3 px bottom margin.
            dgvInventoryAnalysis.Height = dgvSupplierAnalysis.Height = this.Height - dgvInventoryAnalysis.Top-3;
        }
        /// <summary>
        /// 供应商分析datagrid加载行，显示行序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvJobs_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // e.RowIndex is the first new row. Binding a 3-row table at index 0 writes the headers
            // "1", "2" and "3" in a 6 pt font.
            for (int i = 0; i < e.RowCount; i++)
            {
                this.dgvSupplierAnalysis.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                this.dgvSupplierAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Font
                        = new Font("微软雅黑", 6F);
                this.dgvSupplierAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Alignment
                    = DataGridViewContentAlignment.MiddleLeft;
            }
            // Widens the header column in steps by the total row count after the add, so longer
            // numbers fit. For example, 250 rows gives 45 px and 12000 rows gives 60 px.
            if (this.dgvSupplierAnalysis.RowCount < 100)
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 40;
            }
            else if (this.dgvSupplierAnalysis.RowCount < 1000)
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 45;
            }
            else if (this.dgvSupplierAnalysis.RowCount < 10000)
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 50;
            }
            else
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 60;
            }
        }
        /// <summary>
        /// Same numbering and width steps as dgvJobs_RowsAdded, applied to the inventory grid.
        /// </summary>
        private void dgvJob_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                this.dgvInventoryAnalysis.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                this.dgvInventoryAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Font
                        = new Font("微软雅黑", 6F);
                this.dgvInventoryAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Alignment
                    = DataGridViewContentAlignment.MiddleLeft;
            }
            if (this.dgvInventoryAnalysis.RowCount < 100)
            {
                this.dgvInventoryAnalysis.RowHeadersWidth = 40;
            }
            else if (this.dgvInventoryAnalysis.RowCount < 1000)
            {
                this.dgvInventoryAnalysis.RowHeadersWidth = 45;
            }
            else if (this.dgvInventoryAnalysis.RowCount < 10000)
            {
                this.dgvInventoryAnalysis.RowHeadersWidth = 50;
            }
            else
            {
                this.dgvInventoryAnalysis.RowHeadersWidth = 60;
            }
        }
        /// <summary>
        /// 初始化供应商dagagrid，显示列名
        /// </summary>
        /// <param name="SdgvDetail"></param>
        private void initdgvSupplier(sDataGridView SdgvDetail)
        {
            // Rows start at 35 px, but with wrapping on and AutoSizeRowsMode set to
            // DisplayedCellsExceptHeaders, displayed rows grow to fit wrapped text.
            SdgvDetail.RowTemplate.Height = 35;
            SdgvDetail.ReadOnly = true;
            SdgvDetail.RowHeadersVisible = true;
            // With auto-generation off, only the columns added below appear. Each one takes its
            // value from the result column named in its DataPropertyName, and any other columns of
            // table 1 are not shown.
            SdgvDetail.AutoGenerateColumns = false;
            SdgvDetail.RowsDefaultCellStyle.Font
                        = new Font("微软雅黑", 9F, FontStyle.Regular);
            SdgvDetail.DefaultCellStyle.Font
                = new Font("微软雅黑", 9);
            SdgvDetail.ScrollBars = ScrollBars.Both;
            SdgvDetail.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText;
            SdgvDetail.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            SdgvDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SdgvDetail.VirtualMode = true;
            SdgvDetail.MultiSelect = false;
            SdgvDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            SdgvDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;

            // The item-name column must stay first. dgvSupplierAnalysis_CellFormatting puts the
            // link image on column 0, and dgvSupplierAnalysis_CellDoubleClick looks for "存货" in
            // this header.
            TextAndImageColumn cVendorName = new TextAndImageColumn();
            cVendorName.DataPropertyName = "CInvName";
            cVendorName.Name = "CInvName";
            cVendorName.HeaderText = "存货名称";
            cVendorName.Width = Convert.ToInt16(0.16 * SdgvDetail.Width);
            cVendorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            cVendorName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cVendorName.ReadOnly = true;
            SdgvDetail.Columns.Add(cVendorName);
            
            DataGridViewTextBoxColumn TransAmount = new TextAndImageColumn();
            TransAmount.DataPropertyName = "TransAmount";
            TransAmount.Name = "TransAmount";
            TransAmount.HeaderText = "交易金额";
            TransAmount.Width = Convert.ToInt16(0.12 * SdgvDetail.Width);
            TransAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            TransAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TransAmount.ReadOnly = true;
            SdgvDetail.Columns.Add(TransAmount);

            // This column's Name is InventyName, but it is bound to OrderNum. Any lookup of the
            // column by Name must use InventyName.
            DataGridViewTextBoxColumn InvName = new TextAndImageColumn();
            InvName.DataPropertyName = "OrderNum";
            InvName.Name = "InventyName";
            InvName.HeaderText = "订单数量";
            InvName.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            InvName.SortMode = DataGridViewColumnSortMode.NotSortable;
            InvName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            InvName.ReadOnly = true;
            SdgvDetail.Columns.Add(InvName);

            DataGridViewTextBoxColumn OrderRecordNum = new TextAndImageColumn();
            OrderRecordNum.DataPropertyName = "OrderRecordNum";
            OrderRecordNum.Name = "OrderRecordNum";
            OrderRecordNum.HeaderText = "订单笔数";
            OrderRecordNum.Width = Convert.ToInt16(0.05 * SdgvDetail.Width);
            OrderRecordNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            OrderRecordNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            OrderRecordNum.ReadOnly = true;
            SdgvDetail.Columns.Add(OrderRecordNum);

            DataGridViewTextBoxColumn deliveryRate = new TextAndImageColumn();
            deliveryRate.DataPropertyName = "deliveryRate";
            deliveryRate.Name = "deliveryRate";
            deliveryRate.HeaderText = "准时交货率";
            deliveryRate.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            deliveryRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            deliveryRate.ReadOnly = true;
            SdgvDetail.Columns.Add(deliveryRate);

            DataGridViewTextBoxColumn InspectNum = new TextAndImageColumn();
            InspectNum.DataPropertyName = "InspectNum";
            InspectNum.Name = "InspectNum";
            InspectNum.HeaderText = " 质检数量";
            InspectNum.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            InspectNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            InspectNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            InspectNum.ReadOnly = true;
            SdgvDetail.Columns.Add(InspectNum);

            DataGridViewTextBoxColumn QualifyNum = new TextAndImageColumn();
            QualifyNum.DataPropertyName = "QualifyNum";
            QualifyNum.Name = "QualifyNum";
            QualifyNum.HeaderText = " 合格数量";
            QualifyNum.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            QualifyNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            QualifyNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            QualifyNum.ReadOnly = true;
            SdgvDetail.Columns.Add(QualifyNum);

            DataGridViewTextBoxColumn QualifyRate = new TextAndImageColumn();
            QualifyRate.DataPropertyName = "QualifyRate";
            QualifyRate.Name = "QualifyRate";
            QualifyRate.HeaderText = " 合格率";
            QualifyRate.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            QualifyRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            QualifyRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            QualifyRate.ReadOnly = true;
            SdgvDetail.Columns.Add(QualifyRate);
            
            DataGridViewTextBoxColumn HighestPrice = new TextAndImageColumn();
            HighestPrice.DataPropertyName = "HighestPrice";
            HighestPrice.Name = "HighestPrice";
            HighestPrice.HeaderText = "最高单价";
            HighestPrice.Width = Convert.ToInt16(0.08 * SdgvDetail.Width);
            HighestPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            HighestPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            HighestPrice.ReadOnly = true;
            SdgvDetail.Columns.Add(HighestPrice);

            DataGridViewTextBoxColumn LowestPrice = new TextAndImageColumn();
            LowestPrice.DataPropertyName = "LowestPrice";
            LowestPrice.Name = "LowestPrice";
            LowestPrice.HeaderText = "最低单价";
            LowestPrice.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            LowestPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            LowestPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            LowestPrice.ReadOnly = true;
            SdgvDetail.Columns.Add(LowestPrice);

            DataGridViewTextBoxColumn AgvPrice = new TextAndImageColumn();
            AgvPrice.DataPropertyName = "AgvPrice";
            AgvPrice.Name = "AgvPrice";
            AgvPrice.HeaderText = "平均单价";
            AgvPrice.Width = Convert.ToInt16(0.07 * SdgvDetail.Width);
            AgvPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            AgvPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AgvPrice.ReadOnly = true;
            SdgvDetail.Columns.Add(AgvPrice);

            // PriceTrend and NumberTrend are the third- and second-to-last columns. The
            // CellFormatting handler finds them as Count-3 and Count-2, which are 11 and 12 of 14
            // here.
            TextAndImageColumn PriceTrend = new TextAndImageColumn();
            PriceTrend.DataPropertyName = "PriceTrend";
            PriceTrend.Name = "PriceTrend";
            PriceTrend.HeaderText = "价格趋势";
            PriceTrend.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            PriceTrend.SortMode = DataGridViewColumnSortMode.NotSortable;
            PriceTrend.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            PriceTrend.ReadOnly = true;
            SdgvDetail.Columns.Add(PriceTrend);

            TextAndImageColumn NumberTrend = new TextAndImageColumn();
            NumberTrend.DataPropertyName = "NumberTrend";
            NumberTrend.Name = "NumberTrend";
            NumberTrend.HeaderText = "数量趋势";
            NumberTrend.Width = Convert.ToInt16(0.06 * SdgvDetail.Width);
            NumberTrend.SortMode = DataGridViewColumnSortMode.NotSortable;
            NumberTrend.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            NumberTrend.ReadOnly = true;
            SdgvDetail.Columns.Add(NumberTrend);
            
            // This hidden column must remain last, otherwise the Count-3 and Count-2 arithmetic
            // would move the trend images onto other columns.
            TextAndImageColumn OnTimeIndustRate = new TextAndImageColumn();
            OnTimeIndustRate.DataPropertyName = "OnTimeIndustRate";
            OnTimeIndustRate.Name = "OnTimeIndustRate";
            OnTimeIndustRate.HeaderText = "准时交货率行业对比";
            OnTimeIndustRate.Width = Convert.ToInt16(0.08 * SdgvDetail.Width);
            OnTimeIndustRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            OnTimeIndustRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            OnTimeIndustRate.ReadOnly = true;
            OnTimeIndustRate.Visible = false;
            SdgvDetail.Columns.Add(OnTimeIndustRate);
        }

        /// <summary>
        /// 初始化存货dagagrid，显示列名
        /// </summary>
        /// <param name="SdgvDetail"></param>
        private void initdgvInventory(sDataGridView SdgvDetail)
        {
            // Same grid setup as initdgvSupplier, but with 11 columns and the supplier name first.
            SdgvDetail.RowTemplate.Height = 35;
            SdgvDetail.ReadOnly = true;
            SdgvDetail.RowHeadersVisible = true;
            SdgvDetail.AutoGenerateColumns = false;
            SdgvDetail.RowsDefaultCellStyle.Font
                        = new Font("微软雅黑", 9F, FontStyle.Regular);
            SdgvDetail.DefaultCellStyle.Font
                = new Font("微软雅黑", 9);
            SdgvDetail.ScrollBars = ScrollBars.Both;
            SdgvDetail.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText;
            SdgvDetail.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            SdgvDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SdgvDetail.VirtualMode = true;
            SdgvDetail.MultiSelect = false;
            SdgvDetail.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            SdgvDetail.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;

            // Column 0 again. Its header contains "供应商", which is what
            // dgvInventoryAnalysis_CellDoubleClick checks for before starting a supplier query.
            TextAndImageColumn VendorName = new TextAndImageColumn();
            VendorName.DataPropertyName = "VendorName";
            VendorName.Name = "VendorName";
            VendorName.HeaderText = "供应商名称";
            VendorName.Width = Convert.ToInt16(0.16 * SdgvDetail.Width);
            VendorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            VendorName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            VendorName.ReadOnly = true;
            SdgvDetail.Columns.Add(VendorName);

            DataGridViewTextBoxColumn TransAmount = new TextAndImageColumn();
            TransAmount.DataPropertyName = "TransAmount";
            TransAmount.Name = "TransAmount";
            TransAmount.HeaderText = "交易金额";
            TransAmount.Width = Convert.ToInt16(0.12 * SdgvDetail.Width);
            TransAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            TransAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TransAmount.ReadOnly = true;
            SdgvDetail.Columns.Add(TransAmount);

            DataGridViewTextBoxColumn InvName = new TextAndImageColumn();
            InvName.DataPropertyName = "OrderNum";
            InvName.Name = "InventyName";
            InvName.HeaderText = "订单数量";
            InvName.Width = Convert.ToInt16(0.08 * SdgvDetail.Width);
            InvName.SortMode = DataGridViewColumnSortMode.NotSortable;
            InvName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            InvName.ReadOnly = true;
            SdgvDetail.Columns.Add(InvName);

            DataGridViewTextBoxColumn OrderRecordNum = new TextAndImageColumn();
            OrderRecordNum.DataPropertyName = "OrderRecordNum";
            OrderRecordNum.Name = "OrderRecordNum";
            OrderRecordNum.HeaderText = "订单笔数";
            OrderRecordNum.Width = Convert.ToInt16(0.07 * SdgvDetail.Width);
            OrderRecordNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            OrderRecordNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            OrderRecordNum.ReadOnly = true;
            SdgvDetail.Columns.Add(OrderRecordNum);

            DataGridViewTextBoxColumn deliveryRate = new TextAndImageColumn();
            deliveryRate.DataPropertyName = "deliveryRate";
            deliveryRate.Name = "deliveryRate";
            deliveryRate.HeaderText = "准时交货率";
            deliveryRate.Width = Convert.ToInt16(0.1 * SdgvDetail.Width);
            deliveryRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            deliveryRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            deliveryRate.ReadOnly = true;
            SdgvDetail.Columns.Add(deliveryRate);

            DataGridViewTextBoxColumn HighestPrice = new TextAndImageColumn();
            HighestPrice.DataPropertyName = "HighestPrice";
            HighestPrice.Name = "HighestPrice";
            HighestPrice.HeaderText = "最高单价";
            HighestPrice.Width = Convert.ToInt16(0.1 * SdgvDetail.Width);
            HighestPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            HighestPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            HighestPrice.ReadOnly = true;
            SdgvDetail.Columns.Add(HighestPrice);

            DataGridViewTextBoxColumn LowestPrice = new TextAndImageColumn();
            LowestPrice.DataPropertyName = "LowestPrice";
            LowestPrice.Name = "LowestPrice";
            LowestPrice.HeaderText = "最低单价";
            LowestPrice.Width = Convert.ToInt16(0.08 * SdgvDetail.Width);
            LowestPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            LowestPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            LowestPrice.ReadOnly = true;
            SdgvDetail.Columns.Add(LowestPrice);

            DataGridViewTextBoxColumn AgvPrice = new TextAndImageColumn();
            AgvPrice.DataPropertyName = "AgvPrice";
            AgvPrice.Name = "AgvPrice";
            AgvPrice.HeaderText = "平均单价";
            AgvPrice.Width = Convert.ToInt16(0.09 * SdgvDetail.Width);
            AgvPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            AgvPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AgvPrice.ReadOnly = true;
            SdgvDetail.Columns.Add(AgvPrice);

            // In this grid the trend columns are indexes 8 and 9 of 11, which again match Count-3
            // and Count-2 because the hidden column is added last.
            TextAndImageColumn PriceTrend = new TextAndImageColumn();
            PriceTrend.DataPropertyName = "PriceTrend";
            PriceTrend.Name = "PriceTrend";
            PriceTrend.HeaderText = "价格趋势";
            PriceTrend.Width = Convert.ToInt16(0.08 * SdgvDetail.Width);
            PriceTrend.SortMode = DataGridViewColumnSortMode.NotSortable;
            PriceTrend.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            PriceTrend.ReadOnly = true;
            SdgvDetail.Columns.Add(PriceTrend);

            TextAndImageColumn NumberTrend = new TextAndImageColumn();
            NumberTrend.DataPropertyName = "NumberTrend";
            NumberTrend.Name = "NumberTrend";
            NumberTrend.HeaderText = "数量趋势";
            NumberTrend.Width = Convert.ToInt16(0.08 * SdgvDetail.Width);
            NumberTrend.SortMode = DataGridViewColumnSortMode.NotSortable;
            NumberTrend.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            NumberTrend.ReadOnly = true;
            SdgvDetail.Columns.Add(NumberTrend);

            TextAndImageColumn OnTimeIndustRate = new TextAndImageColumn();
            OnTimeIndustRate.DataPropertyName = "OnTimeIndustRate";
            OnTimeIndustRate.Name = "OnTimeIndustRate";
            OnTimeIndustRate.HeaderText = "准时交货率行业对比";
            OnTimeIndustRate.Width = Convert.ToInt16(0.08 * SdgvDetail.Width);
            OnTimeIndustRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            OnTimeIndustRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            OnTimeIndustRate.ReadOnly = true;
            OnTimeIndustRate.Visible = false;
            SdgvDetail.Columns.Add(OnTimeIndustRate);
        }
        /// <summary>
        /// dataGridView加载数据
        /// </summary>
        /// <param name="dgvJobs"></param>
        /// <param name="lcaption"></param>
        private void GetGridData(sDataGridView dgvJobs,string lcaption)
        {
            // Runs after each new DataSource is bound. It realigns every column to the left,
            // overriding the MiddleCenter alignment set in the init methods.
            for (int i = 0; i <= dgvJobs.Columns.Count - 1; i++)
            {
                dgvJobs.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvJobs.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            // Gives the corner cell above the row-number headers its caption.
            dgvJobs.TopLeftHeaderCell.Value = "序号";
            dgvJobs.TopLeftHeaderCell.Style.Font = new Font("微软雅黑", 8F);
            dgvJobs.TopLeftHeaderCell.Style.Alignment
 = DataGridViewContentAlignment.MiddleRight;
            dgvJobs.ReadOnly = true;
        }
        #endregion
        #region HR控件单击事件
        /// <summary>
        /// Hands the host panel back to a new FrmYW and then closes this card.
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmyw != null)
            {
                // Dispose makes IsDisposed true, so the check below always passes and a new FrmYW
                // is built whether or not one existed.
                frmyw.Close();
                frmyw.Dispose();
            }
            if (frmyw == null || frmyw.IsDisposed)
            {
                frmyw = new FrmYW(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
              
                frmyw.Dock = DockStyle.Fill;
                // A Form can be placed in a panel's Controls only once TopLevel is false. Dock
                // Fill then makes it cover the host panel.
                frmyw.TopLevel = false;
                frmyw.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmyw);
                frmyw.Show();
            }
            frmyw.Activate();
            frmyw.BringToFront();
            // This card closes itself last, after the new FrmYW has been brought to the front of
            // the shared panel.
            this.Close();
            this.Dispose();
        }
        #endregion
        //更新sql控件，加密sql。

        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Passes the script path that every query runs to SqlHelper.DenSqlFile. LoadLocation
            // keeps this button hidden.
            SqlHelper.DenSqlFile("Sql/GYSCards.sql");//加密sql
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            
            // Rejects a range whose start is after its end before anything else happens.
            if(dtpStartDate.Value>dtpEndDate.Value)
            {
                FrmMsgboxN frmmsgbox = new FrmMsgboxN("查询开始日期不能大于结束日期！", "查询");
                frmmsgbox.ShowDialog(); 
                return;
            }
            // An empty name does nothing: no query runs and the button caption stays unchanged.
            if(txtVendor.Text == "")return;
            // After a successful query, the button shows a busy caption and the work goes through
            // QueryResult. The direct call in the else branch is taken only while isFirstQuery is
            // still true, which means the startup query in Load has not succeeded.
            if(!isFirstQuery)
            {
                btnQuery.Text = "查询中...";
                btnQuery.ForeColor = Color.LightSkyBlue;
                // The worker thread only waits and hands back. The query itself still runs on the
                // UI thread, through ShowResult.
                Thread myThread = new Thread(new ThreadStart(QueryResult));
                myThread.Start();
            }
            else
            {
                // This path leaves the button caption alone. dgvDoubleClick's finally block also
                // skips resetting the caption if the query fails and isFirstQuery stays true.
                ShowResult();
            }
           
        }

        /// <summary>
        /// Parameterless delegate type used to marshal ShowResult back through BeginInvoke.
        /// </summary>
        private delegate void mydelegate();
        /// <summary>
        /// 进入等待
        /// </summary>
        private void QueryResult()
        {
            // After a 10 ms pause, BeginInvoke posts ShowResult to the UI thread. The click
            // handler has already returned by then, so the "查询中..." caption can paint before the
            // database call blocks the UI.
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(ShowResult));
        }
        /// <summary>
        /// 加载供应商卡片
        /// </summary>
        private void ShowResult()
        {
            // The mode comes from the caption that loadInvVendGrid last set. "供应商名称" contains
            // "供应商" and gives a supplier query. "存货名称" does not, and gives an item query.
            if (sLabel1.Text.Contains("供应商"))
            { 
                // 查询供应商的送货及时率分析、质检分析、价格分析、数量分析
                dgvDoubleClick(dgvSupplierAnalysis, "Vendor", txtVendor.Text,"Name");
            }
            else
            {
                // A typed query is looked up by name ("Name"). Grid double-clicks instead pass
                // "number" as NumName.
                dgvDoubleClick(dgvInventoryAnalysis, "InvName", txtVendor.Text, "Name");
            }
        }

        /// <summary>
        /// Fills the header panel for the current mode from the first row of the procedure's table
        /// 0. A null table leaves every label untouched.
        /// </summary>
        private void LoadVendor(DataTable dt, string lbName)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Item mode updates only the item title. lbNote is written separately by
                    // dgvDoubleClick from table 2.
                    if (lbName == "InvName")
                    {
                        lbInventoryName.Text = dt.Rows[0]["cInvName"].ToString() == "" ? "---" : dt.Rows[0]["cInvName"].ToString();
                    }
                    else
                    {
                        // Each empty field shows "---" in place of blank text.
                        lbVendorName.Text = dt.Rows[0]["cVenName"].ToString() == "" ? "---" : dt.Rows[0]["cVenName"].ToString();
                        lbVenLPerson.Text = "法人代表：" + (dt.Rows[0]["cVenLPerson"].ToString() == "" ? "---" : dt.Rows[0]["cVenLPerson"].ToString());
                        lbVenAccount.Text = "银行账号：" + (dt.Rows[0]["cVenAccount"].ToString() == "" ? "---" : dt.Rows[0]["cVenAccount"].ToString());
                        lbVenBank.Text = "开户银行：" + (dt.Rows[0]["cVenBank"].ToString() == "" ? "---" : dt.Rows[0]["cVenBank"].ToString());
                        lbVenPersonTel.Text = "联系人（电话）：" + (dt.Rows[0]["cVenPerson"].ToString() == "" ? "---" : dt.Rows[0]["cVenPerson"].ToString());
                        // Appends the phone to the contact label. If cVenPerson is empty and
                        // cVenHand is "123", the label reads "联系人（电话）：---( 123 )".
                        lbVenPersonTel.Text += "( " + (dt.Rows[0]["cVenHand"].ToString() == "" ? "---" : dt.Rows[0]["cVenHand"].ToString()) + " )";
                        lbVenPPersonTel.Text = "专管业务员（电话）：" + (dt.Rows[0]["cVenPPerson"].ToString() == "" ? "---" : dt.Rows[0]["cVenPPerson"].ToString());
                        lbVenPPersonTel.Text += "( " + (dt.Rows[0]["cPersonPhone"].ToString() == "" ? "---" : dt.Rows[0]["cPersonPhone"].ToString()) + " )";
                    }
                }
                else
                {
                    // No matching row: the title reports the text box contents, which here still
                    // hold the raw input, because dgvDoubleClick rewrites txtVendor only after
                    // this call.
                    if (lbName == "InvName")
                    {
                        lbInventoryName.Text = "未查找到存货：" + txtVendor.Text;
                        lbNote.Text = "";
                    }
                    else
                    {
                        lbVendorName.Text = "未查找到供应商：" + txtVendor.Text;
                        lbVenLPerson.Text = "";
                        lbVenAccount.Text = "";
                        lbVenBank.Text = "";
                        lbVenPersonTel.Text = ""; lbVenPPersonTel.Text = "";
                    }
                }
            }
        }
        //查询标记
        private bool isFirstQuery=true;
        /// <summary>
        /// 查询条件false，无数据不打勾。true，有数据打√
        /// </summary>
        private bool QueryFlag=false;
        /// <summary>
        /// The images and tooltips are set before the startup query runs.
        /// </summary>
        private void FrmYWVendorInfo_Load(object sender, EventArgs e)
        {
            loadGridPic();
            SetToolTip();
            this.dtpStartDate.Format = DateTimePickerFormat.Long;
            // Sets the range to the whole login year. For a year value Y, the strings "Y/01/01"
            // and "Y/12/31" are parsed into the two pickers.
            dtpStartDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/01/01");
            this.dtpEndDate.Format = DateTimePickerFormat.Long;
            dtpEndDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/12/31");
            // Startup query with an empty name. It runs only because isFirstQuery is still true;
            // afterwards an empty name skips the query.
            dgvDoubleClick(dgvSupplierAnalysis, "Vendor", "", "Name");
          
        }

        /// <summary>
        /// 加载表格中需要显示的图片
        /// </summary>
        private void loadGridPic()
        {
            // Loads the four images from the project's resources once, for reuse by every
            // formatting call.
            imageLink = LorroLin.Properties.Resources.link;
            imageUp = LorroLin.Properties.Resources.up;
            imageDown = LorroLin.Properties.Resources.down;
            imageFlat = LorroLin.Properties.Resources.flat;
        }

        /// <summary>
        /// A new ToolTip is created here, and each grid gets one fixed hint.
        /// </summary>
        private void SetToolTip()
        {
            ToolTip toolTip = new ToolTip();
            // The delays are in milliseconds. The hint appears after 1 s and stays for 5 s, with
            // 0.5 s between hints, even when the form is not active.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(dgvSupplierAnalysis, "供应商下的存货信息");
            toolTip.SetToolTip(dgvInventoryAnalysis, "存货下的供应商信息");
        }

        /// <summary>
        /// Runs for every painted cell, so it returns at once except for the name column and the
        /// two trend columns.
        /// </summary>
        private void dgvSupplierAnalysis_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 is the item name. Count-3 and Count-2 are PriceTrend and NumberTrend, for
            // example 11 and 12 when the grid has 14 columns.
            if (e.ColumnIndex == 0 || e.ColumnIndex == dgvSupplierAnalysis.Columns.Count - 3 || e.ColumnIndex == dgvSupplierAnalysis.Columns.Count - 2)
            {
                TextAndImageCell cellstatus = dgvSupplierAnalysis.Rows[e.RowIndex].Cells[e.ColumnIndex] as TextAndImageCell;//存货
                // Only cells built as TextAndImageCell, and holding a value, get an image.
                if (cellstatus != null && e.Value != null)
                {
                    try
                    {
                        if (e.ColumnIndex == 0)
                        {
                            cellstatus.Image = imageLink;
                        }
                        else if (e.ColumnIndex == dgvSupplierAnalysis.Columns.Count - 3 || e.ColumnIndex == dgvSupplierAnalysis.Columns.Count - 2)
                        {
                            // "up"/"上升" gives the up arrow and "down"/"下降" gives the down arrow.
                            // Any other value, including "flat", shows the flat image.
                            if (cellstatus.Value.ToString() == "up" || cellstatus.Value.ToString() == "上升") cellstatus.Image = imageUp;
                            else if (cellstatus.Value.ToString() == "down" || cellstatus.Value.ToString() == "下降") cellstatus.Image = imageDown;
                            else
                                cellstatus.Image = imageFlat;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any error while assigning images is shown in a message box instead of
                        // escaping the painting code.
                        FrmMsgboxN frmmsgbox = new FrmMsgboxN(ex.Message);
                        frmmsgbox.ShowDialog(); ;
                    }
                }
            }
        }
        /// <summary>
        /// Same image rules as the supplier grid. Here the trend columns are 8 and 9 of 11.
        /// </summary>
        private void dgvInventoryAnalysis_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == dgvInventoryAnalysis.Columns.Count - 3 || e.ColumnIndex == dgvInventoryAnalysis.Columns.Count - 2)
            {
                TextAndImageCell cellstatus = dgvInventoryAnalysis.Rows[e.RowIndex].Cells[e.ColumnIndex] as TextAndImageCell;//存货
                if (cellstatus != null && e.Value != null)
                {
                    try
                    {
                        if (e.ColumnIndex == 0)
                        {
                            cellstatus.Image = imageLink;
                        }
                        else if (e.ColumnIndex == dgvInventoryAnalysis.Columns.Count - 3 || e.ColumnIndex == dgvInventoryAnalysis.Columns.Count - 2)
                        {
                            if (cellstatus.Value.ToString() == "up" || cellstatus.Value.ToString() == "上升") cellstatus.Image = imageUp;
                            else if (cellstatus.Value.ToString() == "down" || cellstatus.Value.ToString() == "下降") cellstatus.Image = imageDown;
                            else
                                cellstatus.Image = imageFlat;
                        }
                    }
                    catch (Exception ex)
                    {
                        FrmMsgboxN frmmsgbox = new FrmMsgboxN(ex.Message);
                        frmmsgbox.ShowDialog(); ;
                    }
                }
            }
        }
        //图片
        public Image GetImage(string path)
        {
            // Image.FromFile keeps the file open until the returned image is disposed.
            return Image.FromFile(path);
        }

        private void dgvSupplierAnalysis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, where an index is -1, and empty cells are ignored. Only a cell under
            // the "存货名称" header starts an item query by code ("number") for that cell's text,
            // which moves the form into item mode.
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || dgvSupplierAnalysis[e.ColumnIndex,e.RowIndex].Value==null)
            { return; }
            else if(dgvSupplierAnalysis.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains("存货"))
            { dgvDoubleClick(dgvSupplierAnalysis, "InvName", dgvSupplierAnalysis[e.ColumnIndex,e.RowIndex].Value.ToString(),"number"); }
        }
        /// <summary>
        /// 双击存货dgv单元格，查询供应商
        /// </summary>
        private void dgvInventoryAnalysis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same guard as the supplier grid. A cell under "供应商名称" starts a supplier query by
            // code, so the form goes back to supplier mode.
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || dgvInventoryAnalysis[e.ColumnIndex, e.RowIndex].Value == null)
            { return; }
            else if (dgvInventoryAnalysis.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains("供应商"))
            { dgvDoubleClick(dgvSupplierAnalysis, "Vendor", dgvInventoryAnalysis[e.ColumnIndex, e.RowIndex].Value.ToString(), "number"); }
        }
        /// <summary>
        /// 双击datagrid后执行查询
        /// </summary>
        /// <param name="dgview">需要查询回馈的datagridview</param>
        /// <param name="lbcontent">query-供应商或存货</param>
        /// <param name="cvendorinvname">存货或供应商名称</param>
        /// <param name="numname">按名称或编码查询</param>
        private void dgvDoubleClick(sDataGridView dgview,string lbcontent,string cvendorinvname,string numname)
        {

            // Splits input of the form "name(code)". The code wins as the lookup key, and the name
            // alone goes back into the text box.
            string strvenname;
            string strvencode;
            // "钢板(0101)" gives name "钢板" and code "0101". Text with no "(" after the first
            // character, or with no ")" after it, is used as the name with an empty code.
            if (cvendorinvname.IndexOf("(") > 0 && cvendorinvname.IndexOf(")") > 0)
            {
                strvenname = cvendorinvname.Substring(0, cvendorinvname.IndexOf("("));
                strvencode = cvendorinvname.Substring(cvendorinvname.IndexOf("(") + 1, cvendorinvname.IndexOf(")") - cvendorinvname.IndexOf("(") - 1);
            }
            else
            {
                strvenname = cvendorinvname;
                strvencode = "";
            }
            // An empty name and code are queried only while isFirstQuery is true, as in the
            // startup query from Load.
            if (strvencode != "" || strvenname != "" || isFirstQuery)
            {
                // StopTrace is called here and again in finally, so it brackets every run of the
                // script and the procedure call.
                SqlHelper.StopTrace(LoginAccinfo._connection);
                // The script is run before the call, and finally drops CP_LorroLin_GYSCards
                // afterwards. Each query therefore depends on this step succeeding.
                SqlHelper.ExecPro("Sql/GYSCards.sql", LoginAccinfo._connection);
                try
                {
                    // Opens its own connection using LoginAccinfo._connection with its first 18
                    // characters removed. The SqlHelper calls receive the full string.
                    using (SqlConnection con = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                    {
                        SqlCommand Cmd = new SqlCommand("CP_LorroLin_GYSCards", con);
                        Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // A timeout of 0 lets the procedure run for as long as it needs.
                        Cmd.CommandTimeout = 0;
                        // The start and end dates go to the procedure as DateTime values, and the
                        // login year as an int.
                        Cmd.Parameters.Add("@QueryYear", System.Data.SqlDbType.Int).Value = LoginAccinfo._iyear;
                        Cmd.Parameters.Add("@QuerySDate", System.Data.SqlDbType.DateTime).Value = dtpStartDate.Value;
                        Cmd.Parameters.Add("@QueryEDate", System.Data.SqlDbType.DateTime).Value = dtpEndDate.Value;
                        // Sends the code when there is one, otherwise the name. The VarChar size
                        // of 10 limits the value sent to 10 characters.
                        Cmd.Parameters.Add("@Vendor", System.Data.SqlDbType.VarChar, 10).Value = strvencode == "" ? strvenname : strvencode;
                        // "Vendor" or "InvName" tells the procedure which card to build, and
                        // NumName says whether to match by "Name" or "number".
                        Cmd.Parameters.Add("@QueryWay", System.Data.SqlDbType.VarChar, 10).Value = lbcontent;
                        Cmd.Parameters.Add("@NumName", System.Data.SqlDbType.VarChar, 10).Value = numname;
                        DataSet ds = new DataSet();
                        SqlDataAdapter dt = new SqlDataAdapter(Cmd);
                        // Fill adds one DataTable per result set. The code below reads tables 0
                        // and 1, and in item mode also table 2.
                        dt.Fill(ds);
                        // Supplier mode: table 0 goes to the header and table 1 to the supplier
                        // grid. loadInvVendGrid then switches the visible panel and grid and the
                        // caption.
                        if (lbcontent == "Vendor")
                        {
                            if (ds.Tables[0] != null)
                            {
                                LoadVendor(ds.Tables[0], lbcontent);
                            }
                            if (ds.Tables[1] != null)
                            {
                                dgvSupplierAnalysis.DataSource = ds.Tables[1];
                                GetGridData(dgvSupplierAnalysis, "供应商信息");
                                // This happens after the grid is bound, so sLabel1's new caption
                                // decides the mode of the next typed query.
                                loadInvVendGrid(lbcontent);
                            }

                        }
                        else
                        {
                            // Item mode: the same steps target the inventory grid, and table 2
                            // also feeds the summary note.
                            if (ds.Tables[0] != null)
                            {
                                LoadVendor(ds.Tables[0], lbcontent);
                            }
                            if (ds.Tables[1] != null)
                            {
                                dgvInventoryAnalysis.DataSource = ds.Tables[1];
                                GetGridData(dgvInventoryAnalysis, "存货信息");
                                // Switches to the item panel, the item grid and the "存货名称"
                                // caption.
                                loadInvVendGrid(lbcontent);
                            }
                            else
                                dgvSupplierAnalysis = null;
                            if (ds.Tables[2] != null)
                            {
                                // The summary is written only when table 0 has a row.
                                // LoadVendor clears lbNote when no item is found, so a missing
                                // item leaves the summary out. The summary always reads row 0 of
                                // table 2.
                                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    // Summary built from the pickers' long-format text and columns
                                    // of table 2, e.g. "<start> 至 <end>， 存货：..." followed by the
                                    // highest and lowest price and, on a new line, the top
                                    // supplier.
                                    lbNote.Text = dtpStartDate.Text + " 至 " + dtpEndDate.Text + "， 存货：" + ds.Tables[2].Rows[0]["tctName"];
                                    lbNote.Text += "， 采购最高价为：" + ds.Tables[2].Rows[0]["HightPirce"];
                                    lbNote.Text += ", 采购最低价为：" + ds.Tables[2].Rows[0]["LowerPirce"];
                                    lbNote.Text += ",\r\n 供应量最大的供应商为：" + ds.Tables[2].Rows[0]["MaxNumber"];
                                }
                            }
                        }
                        // Runs after LoadVendor, so the text box keeps only the name part of
                        // "name(code)" input.
                        txtVendor.Text = strvenname;
                        dt.Dispose(); ds.Dispose(); Cmd.Dispose();
                        // Success makes the usage log record true, and ends first-query mode, so
                        // later queries use the threaded path and an empty name is ignored.
                        QueryFlag = true;
                        isFirstQuery = false;
                    }
                }
                catch (Exception er)
                {
                    // An error whose text contains both "列名" and "无效" is shown as a prompt to
                    // install the purchasing and inventory patches. Any other error shows its own
                    // message.
                    if (er.Message.Contains("列名") && er.Message.Contains("无效"))
                    {
                        FrmMsgboxN frmmsgbox = new FrmMsgboxN("请先安装采购、存货等模块相关补丁。", "供应商卡片");
                        frmmsgbox.ShowDialog(); ;
                    }
                    else
                    {
                        FrmMsgboxN frmmsgbox = new FrmMsgboxN(er.Message, "供应商卡片");
                        frmmsgbox.ShowDialog(); ;
                    }
                    // A failed query is logged as false. isFirstQuery is not changed here.
                    QueryFlag = false;
                }
                finally
                {
                    // The usage record is written in finally, so every attempt that reached the
                    // query is logged with its QueryFlag.
                    getUseLogs vartools = new getUseLogs();
                    vartools.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "供应商卡片", QueryFlag);
                    // Restores the button caption. After a successful first query, isFirstQuery
                    // has just become false, so the caption is reset here too.
                    if (!isFirstQuery)
                    {
                        btnQuery.Text = "查询";
                        btnQuery.ForeColor = Color.Black;
                    }
                    SqlHelper.StopTrace(LoginAccinfo._connection);
                    // Drops the procedure only if it exists, so the next query's script run starts
                    // from no procedure.
                    SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_GYSCards') Drop  Procedure CP_LorroLin_GYSCards  ");
                }
            }
            else
            {
                // A skipped query (empty name and code after the first run) still restores the
                // button caption.
                btnQuery.Text = "查询";
                btnQuery.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// 加载存货或供应商dagrid
        /// </summary>
        /// <param name="strname">存货或供应商</param>
        private void loadInvVendGrid(string strname)
        {
                // Shows one panel/grid pair and hides the other, and sets the caption that
                // ShowResult reads as the mode.
                if (strname == "InvName")
                {
                    plVendor.Visible = false;
                    plInventory.Visible = true;
                    this.dgvSupplierAnalysis.Visible = false;
                    this.dgvInventoryAnalysis.Visible = true;
                    plNote.Visible = true;
                    this.sLabel1.Text = "存货名称";
                }
                else
                {
                    plInventory.Visible = false;
                    plVendor.Visible = true;
                    this.dgvInventoryAnalysis.Visible = false;
                    this.dgvSupplierAnalysis.Visible = true;
                    plNote.Visible = false;
                    this.sLabel1.Text = "供应商名称";
                }
                // Re-aligns the auto-sized caption after its text and width change.
                sLabel1.Left = txtVendor.Left - sLabel1.Width;
        }
        /// <summary>
        /// Goes back to the supplier view without querying. It shows whatever the supplier grid
        /// last held and leaves the caption where it is.
        /// </summary>
        private void BtnReturn_Click(object sender, EventArgs e)
        {
            plInventory.Visible = false;
            plVendor.Visible = true;
            this.dgvInventoryAnalysis.Visible = false;
            this.dgvSupplierAnalysis.Visible = true;
            plNote.Visible = false;
            this.sLabel1.Text = "供应商名称";
        }
    }
}
