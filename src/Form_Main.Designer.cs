namespace FendaTec
{
    partial class Form_Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {

            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Men_Strip = new System.Windows.Forms.MenuStrip();
            this.Menu_Financial_system = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_cashIn = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_cashOut = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_transferFromToAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_fundsTreasuries = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_fundInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AccountStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Send_Money = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Transfer_money = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Transfer_money_ِAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Form_Transfer_money_Remove = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Transferring_update = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Realization_remittances = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Transfer_registration = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Transfer_requests = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Remittance_inquiries = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_topUpFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Buy_CURR = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Blocked_movements = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Blocked_movements_Cash = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Customer_files = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SearchAndQure = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Remitins = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Remit_Transfer = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_requests_covering = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsAuthenticationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SadadServices = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MobileRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_branch_request = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Endendorsements = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Find_Agent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Chang_pass = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_LogOff = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Strip = new System.Windows.Forms.StatusStrip();
            this.Strip_user = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip_space = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip_UserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip_Branches_Name = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip_label_Chek_DataInLogin = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip_time = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip_date = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.strip_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_note = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_Label = new System.Windows.Forms.Panel();
            this.label_shop = new System.Windows.Forms.LinkLabel();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Notify = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Men_Strip.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Strip.SuspendLayout();
            this.panel_Label.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.ico");
            this.imageList1.Images.SetKeyName(1, "2.ico");
            this.imageList1.Images.SetKeyName(2, "6.ico");
            this.imageList1.Images.SetKeyName(3, "7.ico");
            this.imageList1.Images.SetKeyName(4, "8 [64x64].ico");
            this.imageList1.Images.SetKeyName(5, "8.ico");
            this.imageList1.Images.SetKeyName(6, "14.ico");
            this.imageList1.Images.SetKeyName(7, "15.ico");
            this.imageList1.Images.SetKeyName(8, "19.ico");
            this.imageList1.Images.SetKeyName(9, "20.ico");
            this.imageList1.Images.SetKeyName(10, "21.ico");
            this.imageList1.Images.SetKeyName(11, "42.ico");
            this.imageList1.Images.SetKeyName(12, "51.ico");
            this.imageList1.Images.SetKeyName(13, "101.ico");
            this.imageList1.Images.SetKeyName(14, "102.ico");
            this.imageList1.Images.SetKeyName(15, "00000108.ico");
            this.imageList1.Images.SetKeyName(16, "111.bmp");
            this.imageList1.Images.SetKeyName(17, "112.ico");
            this.imageList1.Images.SetKeyName(18, "114.bmp");
            this.imageList1.Images.SetKeyName(19, "115.bmp");
            this.imageList1.Images.SetKeyName(20, "118.bmp");
            this.imageList1.Images.SetKeyName(21, "119.bmp");
            this.imageList1.Images.SetKeyName(22, "120.bmp");
            this.imageList1.Images.SetKeyName(23, "121.bmp");
            this.imageList1.Images.SetKeyName(24, "127.ico");
            this.imageList1.Images.SetKeyName(25, "130.ico");
            this.imageList1.Images.SetKeyName(26, "137.ico");
            this.imageList1.Images.SetKeyName(27, "154.bmp");
            this.imageList1.Images.SetKeyName(28, "155.bmp");
            this.imageList1.Images.SetKeyName(29, "156.bmp");
            this.imageList1.Images.SetKeyName(30, "156.ico");
            this.imageList1.Images.SetKeyName(31, "176.ico");
            this.imageList1.Images.SetKeyName(32, "208.bmp");
            this.imageList1.Images.SetKeyName(33, "209.bmp");
            this.imageList1.Images.SetKeyName(34, "217.ico");
            this.imageList1.Images.SetKeyName(35, "504.ico");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Verdana", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1124, 98);
            this.panel1.TabIndex = 18;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.Men_Strip);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(982, 96);
            this.panel4.TabIndex = 4;
            // 
            // Men_Strip
            // 
            this.Men_Strip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.Men_Strip.AutoSize = false;
            this.Men_Strip.BackColor = System.Drawing.Color.White;
            this.Men_Strip.Dock = System.Windows.Forms.DockStyle.None;
            this.Men_Strip.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Men_Strip.GripMargin = new System.Windows.Forms.Padding(1);
            this.Men_Strip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.Men_Strip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Men_Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Financial_system,
            this.Menu_Send_Money,
            this.Menu_Transfer_money,
            this.Menu_Transfer_money_ِAcc,
            this.Menu_Form_Transfer_money_Remove,
            this.Menu_Transferring_update,
            this.Menu_Realization_remittances,
            this.Menu_Transfer_registration,
            this.Menu_Transfer_requests,
            this.Menu_Remittance_inquiries,
            this.Menu_topUpFiles,
            this.Menu_Buy_CURR,
            this.Menu_Blocked_movements,
            this.Menu_Blocked_movements_Cash,
            this.Menu_Customer_files,
            this.Menu_SearchAndQure,
            this.Menu_Report,
            this.Menu_SadadServices,
            this.Menu_MobileRequest,
            this.Menu_branch_request,
            this.Menu_Endendorsements,
            this.Menu_Find_Agent,
            this.Menu_Chang_pass,
            this.Menu_LogOff,
            this.Menu_Exit});
            this.Men_Strip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.Men_Strip.Location = new System.Drawing.Point(1, 3);
            this.Men_Strip.Name = "Men_Strip";
            this.Men_Strip.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.Men_Strip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.Men_Strip.Size = new System.Drawing.Size(958, 196);
            this.Men_Strip.TabIndex = 3;
            this.Men_Strip.Text = "menuStrip1";
            // 
            // Menu_Financial_system
            // 
            this.Menu_Financial_system.AutoSize = false;
            this.Menu_Financial_system.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Financial_system.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_cashIn,
            this.Menu_cashOut,
            this.Menu_transferFromToAcc,
            this.Menu_fundsTreasuries,
            this.Menu_fundInventory,
            this.Menu_AccountStatement});
            this.Menu_Financial_system.ForeColor = System.Drawing.Color.Black;
            this.Menu_Financial_system.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Financial_system.Name = "Menu_Financial_system";
            this.Menu_Financial_system.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Financial_system.Size = new System.Drawing.Size(170, 34);
            this.Menu_Financial_system.Text = "النظام المالي";
            // 
            // Menu_cashIn
            // 
            this.Menu_cashIn.Name = "Menu_cashIn";
            this.Menu_cashIn.Size = new System.Drawing.Size(224, 28);
            this.Menu_cashIn.Text = "الايداع النقدي";
            this.Menu_cashIn.Click += new System.EventHandler(this.Menu_cashIn_Click);
            // 
            // Menu_cashOut
            // 
            this.Menu_cashOut.Name = "Menu_cashOut";
            this.Menu_cashOut.Size = new System.Drawing.Size(224, 28);
            this.Menu_cashOut.Text = "السحب النقدي";
            this.Menu_cashOut.Click += new System.EventHandler(this.Menu_cashOut_Click);
            // 
            // Menu_transferFromToAcc
            // 
            this.Menu_transferFromToAcc.Name = "Menu_transferFromToAcc";
            this.Menu_transferFromToAcc.Size = new System.Drawing.Size(224, 28);
            this.Menu_transferFromToAcc.Text = "التحويل من الى حساب";
            this.Menu_transferFromToAcc.Click += new System.EventHandler(this.Menu_transferFromToAcc_Click);
            // 
            // Menu_fundsTreasuries
            // 
            this.Menu_fundsTreasuries.Name = "Menu_fundsTreasuries";
            this.Menu_fundsTreasuries.Size = new System.Drawing.Size(224, 28);
            this.Menu_fundsTreasuries.Text = "تسويات الصناديق";
            this.Menu_fundsTreasuries.Click += new System.EventHandler(this.Menu_fundsTreasuries_Click);
            // 
            // Menu_fundInventory
            // 
            this.Menu_fundInventory.Name = "Menu_fundInventory";
            this.Menu_fundInventory.Size = new System.Drawing.Size(224, 28);
            this.Menu_fundInventory.Text = "مطابقة الصناديق";
            this.Menu_fundInventory.Click += new System.EventHandler(this.Menu_fundInventory_Click);
            // 
            // Menu_AccountStatement
            // 
            this.Menu_AccountStatement.Name = "Menu_AccountStatement";
            this.Menu_AccountStatement.Size = new System.Drawing.Size(224, 28);
            this.Menu_AccountStatement.Text = "كشـــف الحســـاب";
            this.Menu_AccountStatement.Click += new System.EventHandler(this.Menu_AccountStatement_Click);
            // 
            // Menu_Send_Money
            // 
            this.Menu_Send_Money.AutoSize = false;
            this.Menu_Send_Money.AutoToolTip = true;
            this.Menu_Send_Money.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.Menu_Send_Money.ForeColor = System.Drawing.Color.Black;
            this.Menu_Send_Money.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Send_Money.Name = "Menu_Send_Money";
            this.Menu_Send_Money.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Send_Money.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.Menu_Send_Money.Size = new System.Drawing.Size(170, 34);
            this.Menu_Send_Money.Text = "إصدار حوالة";
            this.Menu_Send_Money.ToolTipText = "إصدار حوالة";
            this.Menu_Send_Money.Click += new System.EventHandler(this.Menu_Send_Money_Click);
            // 
            // Menu_Transfer_money
            // 
            this.Menu_Transfer_money.AutoSize = false;
            this.Menu_Transfer_money.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Transfer_money.ForeColor = System.Drawing.Color.Black;
            this.Menu_Transfer_money.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_money.Name = "Menu_Transfer_money";
            this.Menu_Transfer_money.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_money.Size = new System.Drawing.Size(170, 34);
            this.Menu_Transfer_money.Text = "صرف حوالة";
            this.Menu_Transfer_money.Click += new System.EventHandler(this.Menu_Transfer_money_Click);
            // 
            // Menu_Transfer_money_ِAcc
            // 
            this.Menu_Transfer_money_ِAcc.AutoSize = false;
            this.Menu_Transfer_money_ِAcc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Transfer_money_ِAcc.ForeColor = System.Drawing.Color.Black;
            this.Menu_Transfer_money_ِAcc.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_money_ِAcc.Name = "Menu_Transfer_money_ِAcc";
            this.Menu_Transfer_money_ِAcc.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_money_ِAcc.Size = new System.Drawing.Size(170, 34);
            this.Menu_Transfer_money_ِAcc.Text = "صرف حوالة الى حساب";
            this.Menu_Transfer_money_ِAcc.Click += new System.EventHandler(this.Menu_Transfer_money_ِAcc_Click);
            // 
            // Menu_Form_Transfer_money_Remove
            // 
            this.Menu_Form_Transfer_money_Remove.AutoSize = false;
            this.Menu_Form_Transfer_money_Remove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Form_Transfer_money_Remove.ForeColor = System.Drawing.Color.Black;
            this.Menu_Form_Transfer_money_Remove.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Form_Transfer_money_Remove.Name = "Menu_Form_Transfer_money_Remove";
            this.Menu_Form_Transfer_money_Remove.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Form_Transfer_money_Remove.Size = new System.Drawing.Size(170, 34);
            this.Menu_Form_Transfer_money_Remove.Text = "إلغاء الحوالة";
            this.Menu_Form_Transfer_money_Remove.Click += new System.EventHandler(this.Menu_Form_Transfer_money_Remove_Click);
            // 
            // Menu_Transferring_update
            // 
            this.Menu_Transferring_update.AutoSize = false;
            this.Menu_Transferring_update.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Transferring_update.ForeColor = System.Drawing.Color.Black;
            this.Menu_Transferring_update.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Transferring_update.Name = "Menu_Transferring_update";
            this.Menu_Transferring_update.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Transferring_update.Size = new System.Drawing.Size(170, 34);
            this.Menu_Transferring_update.Text = "تعديل حوالة";
            this.Menu_Transferring_update.Click += new System.EventHandler(this.Menu_Transferring_update_Click);
            // 
            // Menu_Realization_remittances
            // 
            this.Menu_Realization_remittances.AutoSize = false;
            this.Menu_Realization_remittances.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Realization_remittances.ForeColor = System.Drawing.Color.Black;
            this.Menu_Realization_remittances.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Realization_remittances.Name = "Menu_Realization_remittances";
            this.Menu_Realization_remittances.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Realization_remittances.Size = new System.Drawing.Size(170, 34);
            this.Menu_Realization_remittances.Text = "تحقيق الحوالات";
            this.Menu_Realization_remittances.Visible = false;
            // 
            // Menu_Transfer_registration
            // 
            this.Menu_Transfer_registration.AutoSize = false;
            this.Menu_Transfer_registration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Transfer_registration.ForeColor = System.Drawing.Color.Black;
            this.Menu_Transfer_registration.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_registration.Name = "Menu_Transfer_registration";
            this.Menu_Transfer_registration.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_registration.Size = new System.Drawing.Size(170, 34);
            this.Menu_Transfer_registration.Text = "تسجيل حوالة";
            this.Menu_Transfer_registration.Visible = false;
            // 
            // Menu_Transfer_requests
            // 
            this.Menu_Transfer_requests.AutoSize = false;
            this.Menu_Transfer_requests.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Transfer_requests.ForeColor = System.Drawing.Color.Black;
            this.Menu_Transfer_requests.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_requests.Name = "Menu_Transfer_requests";
            this.Menu_Transfer_requests.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Transfer_requests.Size = new System.Drawing.Size(170, 34);
            this.Menu_Transfer_requests.Text = "طلبات الحوالات";
            this.Menu_Transfer_requests.Click += new System.EventHandler(this.Menu_Transfer_requests_Click);
            // 
            // Menu_Remittance_inquiries
            // 
            this.Menu_Remittance_inquiries.AutoSize = false;
            this.Menu_Remittance_inquiries.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Remittance_inquiries.ForeColor = System.Drawing.Color.Black;
            this.Menu_Remittance_inquiries.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Remittance_inquiries.Name = "Menu_Remittance_inquiries";
            this.Menu_Remittance_inquiries.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Remittance_inquiries.Size = new System.Drawing.Size(170, 34);
            this.Menu_Remittance_inquiries.Text = "إستعلام الحوالات";
            this.Menu_Remittance_inquiries.Click += new System.EventHandler(this.Menu_Remittance_inquiries_Click);
            // 
            // Menu_topUpFiles
            // 
            this.Menu_topUpFiles.AutoSize = false;
            this.Menu_topUpFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_topUpFiles.ForeColor = System.Drawing.Color.Black;
            this.Menu_topUpFiles.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_topUpFiles.Name = "Menu_topUpFiles";
            this.Menu_topUpFiles.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_topUpFiles.Size = new System.Drawing.Size(170, 34);
            this.Menu_topUpFiles.Text = "السداد ملفات";
            this.Menu_topUpFiles.Click += new System.EventHandler(this.Menu_topUpFiles_Click);
            // 
            // Menu_Buy_CURR
            // 
            this.Menu_Buy_CURR.AutoSize = false;
            this.Menu_Buy_CURR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Buy_CURR.ForeColor = System.Drawing.Color.Black;
            this.Menu_Buy_CURR.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Buy_CURR.Name = "Menu_Buy_CURR";
            this.Menu_Buy_CURR.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Buy_CURR.Size = new System.Drawing.Size(170, 34);
            this.Menu_Buy_CURR.Text = "بيع وشراء العملات";
            this.Menu_Buy_CURR.Click += new System.EventHandler(this.Menu_Buying_currencies_Click);
            // 
            // Menu_Blocked_movements
            // 
            this.Menu_Blocked_movements.AutoSize = false;
            this.Menu_Blocked_movements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Blocked_movements.ForeColor = System.Drawing.Color.Black;
            this.Menu_Blocked_movements.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Blocked_movements.Name = "Menu_Blocked_movements";
            this.Menu_Blocked_movements.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Blocked_movements.Size = new System.Drawing.Size(170, 34);
            this.Menu_Blocked_movements.Text = "حركات المحفظة";
            this.Menu_Blocked_movements.Click += new System.EventHandler(this.Menu_Blocked_movements_Click);
            // 
            // Menu_Blocked_movements_Cash
            // 
            this.Menu_Blocked_movements_Cash.AutoSize = false;
            this.Menu_Blocked_movements_Cash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Blocked_movements_Cash.ForeColor = System.Drawing.Color.Black;
            this.Menu_Blocked_movements_Cash.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Blocked_movements_Cash.Name = "Menu_Blocked_movements_Cash";
            this.Menu_Blocked_movements_Cash.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Blocked_movements_Cash.Size = new System.Drawing.Size(170, 34);
            this.Menu_Blocked_movements_Cash.Text = "حركات المحفظة - كاش";
            this.Menu_Blocked_movements_Cash.Click += new System.EventHandler(this.Menu_Blocked_movements_Cash_Click);
            // 
            // Menu_Customer_files
            // 
            this.Menu_Customer_files.AutoSize = false;
            this.Menu_Customer_files.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Customer_files.ForeColor = System.Drawing.Color.Black;
            this.Menu_Customer_files.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Customer_files.Name = "Menu_Customer_files";
            this.Menu_Customer_files.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Customer_files.Size = new System.Drawing.Size(170, 34);
            this.Menu_Customer_files.Text = "ملفات العملاء";
            this.Menu_Customer_files.Visible = false;
            // 
            // Menu_SearchAndQure
            // 
            this.Menu_SearchAndQure.AutoSize = false;
            this.Menu_SearchAndQure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_SearchAndQure.ForeColor = System.Drawing.Color.Black;
            this.Menu_SearchAndQure.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_SearchAndQure.Name = "Menu_SearchAndQure";
            this.Menu_SearchAndQure.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_SearchAndQure.Size = new System.Drawing.Size(170, 34);
            this.Menu_SearchAndQure.Text = "البحث والمشاهدة";
            this.Menu_SearchAndQure.Click += new System.EventHandler(this.Menu_SearchAndQure_Click);
            // 
            // Menu_Report
            // 
            this.Menu_Report.AutoSize = false;
            this.Menu_Report.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Remitins,
            this.Menu_Report_Remit_Transfer,
            this.Menu_Report_requests_covering,
            this.accountsAuthenticationsToolStripMenuItem});
            this.Menu_Report.ForeColor = System.Drawing.Color.Black;
            this.Menu_Report.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Report.Name = "Menu_Report";
            this.Menu_Report.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Report.Size = new System.Drawing.Size(170, 34);
            this.Menu_Report.Text = "التقارير";
            this.Menu_Report.Visible = false;
            // 
            // Menu_Report_Remitins
            // 
            this.Menu_Report_Remitins.Name = "Menu_Report_Remitins";
            this.Menu_Report_Remitins.Size = new System.Drawing.Size(250, 28);
            this.Menu_Report_Remitins.Text = "تقارير الحوالات";
            this.Menu_Report_Remitins.Click += new System.EventHandler(this.Menu_Report_Remitins_Click);
            // 
            // Menu_Report_Remit_Transfer
            // 
            this.Menu_Report_Remit_Transfer.Name = "Menu_Report_Remit_Transfer";
            this.Menu_Report_Remit_Transfer.Size = new System.Drawing.Size(250, 28);
            this.Menu_Report_Remit_Transfer.Text = "تقارير الحوالات المصروفة";
            this.Menu_Report_Remit_Transfer.Visible = false;
            this.Menu_Report_Remit_Transfer.Click += new System.EventHandler(this.Menu_Report_Remit_Transfer_Click);
            // 
            // Menu_Report_requests_covering
            // 
            this.Menu_Report_requests_covering.Name = "Menu_Report_requests_covering";
            this.Menu_Report_requests_covering.Size = new System.Drawing.Size(250, 28);
            this.Menu_Report_requests_covering.Text = "تقارير طلبات التغطيات";
            this.Menu_Report_requests_covering.Visible = false;
            // 
            // accountsAuthenticationsToolStripMenuItem
            // 
            this.accountsAuthenticationsToolStripMenuItem.Name = "accountsAuthenticationsToolStripMenuItem";
            this.accountsAuthenticationsToolStripMenuItem.Size = new System.Drawing.Size(250, 28);
            this.accountsAuthenticationsToolStripMenuItem.Text = "مصادقات الوكلاء";
            // 
            // Menu_SadadServices
            // 
            this.Menu_SadadServices.AutoSize = false;
            this.Menu_SadadServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_SadadServices.ForeColor = System.Drawing.Color.Black;
            this.Menu_SadadServices.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_SadadServices.Name = "Menu_SadadServices";
            this.Menu_SadadServices.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_SadadServices.Size = new System.Drawing.Size(170, 34);
            this.Menu_SadadServices.Text = "سداد الخدمات";
            this.Menu_SadadServices.Click += new System.EventHandler(this.SadadServices_Click);
            // 
            // Menu_MobileRequest
            // 
            this.Menu_MobileRequest.AutoSize = false;
            this.Menu_MobileRequest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_MobileRequest.ForeColor = System.Drawing.Color.Black;
            this.Menu_MobileRequest.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_MobileRequest.Name = "Menu_MobileRequest";
            this.Menu_MobileRequest.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_MobileRequest.Size = new System.Drawing.Size(170, 34);
            this.Menu_MobileRequest.Text = "طلبات الموبايل";
            this.Menu_MobileRequest.Click += new System.EventHandler(this.Menu_MobileRequest_Click);
            // 
            // Menu_branch_request
            // 
            this.Menu_branch_request.AutoSize = false;
            this.Menu_branch_request.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_branch_request.ForeColor = System.Drawing.Color.Black;
            this.Menu_branch_request.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_branch_request.Name = "Menu_branch_request";
            this.Menu_branch_request.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_branch_request.Size = new System.Drawing.Size(170, 34);
            this.Menu_branch_request.Text = "طلبات الفروع";
            this.Menu_branch_request.Click += new System.EventHandler(this.Menu_branch_request_Click);
            // 
            // Menu_Endendorsements
            // 
            this.Menu_Endendorsements.AutoSize = false;
            this.Menu_Endendorsements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Endendorsements.ForeColor = System.Drawing.Color.Black;
            this.Menu_Endendorsements.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Endendorsements.Name = "Menu_Endendorsements";
            this.Menu_Endendorsements.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Endendorsements.Size = new System.Drawing.Size(170, 34);
            this.Menu_Endendorsements.Text = "مصادقة حسابات العملاء";
            this.Menu_Endendorsements.Click += new System.EventHandler(this.Menu_Endendorsements_Click);
            // 
            // Menu_Find_Agent
            // 
            this.Menu_Find_Agent.AutoSize = false;
            this.Menu_Find_Agent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Find_Agent.ForeColor = System.Drawing.Color.Black;
            this.Menu_Find_Agent.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Find_Agent.Name = "Menu_Find_Agent";
            this.Menu_Find_Agent.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Find_Agent.Size = new System.Drawing.Size(170, 34);
            this.Menu_Find_Agent.Text = "استعلام الوكلاء";
            this.Menu_Find_Agent.Click += new System.EventHandler(this.Menu_Find_Agent_Click);
            // 
            // Menu_Chang_pass
            // 
            this.Menu_Chang_pass.AutoSize = false;
            this.Menu_Chang_pass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Chang_pass.ForeColor = System.Drawing.Color.Black;
            this.Menu_Chang_pass.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Chang_pass.Name = "Menu_Chang_pass";
            this.Menu_Chang_pass.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Chang_pass.Size = new System.Drawing.Size(170, 34);
            this.Menu_Chang_pass.Text = "تغير كلمة السر";
            this.Menu_Chang_pass.Click += new System.EventHandler(this.Menu_Chang_pass_Click);
            // 
            // Menu_LogOff
            // 
            this.Menu_LogOff.AutoSize = false;
            this.Menu_LogOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_LogOff.ForeColor = System.Drawing.Color.Black;
            this.Menu_LogOff.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_LogOff.Name = "Menu_LogOff";
            this.Menu_LogOff.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_LogOff.Size = new System.Drawing.Size(170, 34);
            this.Menu_LogOff.Text = "تسجيل خروج";
            this.Menu_LogOff.Visible = false;
            this.Menu_LogOff.Click += new System.EventHandler(this.Menu_LogOff_Click);
            // 
            // Menu_Exit
            // 
            this.Menu_Exit.AutoSize = false;
            this.Menu_Exit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Menu_Exit.ForeColor = System.Drawing.Color.Black;
            this.Menu_Exit.Margin = new System.Windows.Forms.Padding(5);
            this.Menu_Exit.Name = "Menu_Exit";
            this.Menu_Exit.Padding = new System.Windows.Forms.Padding(5);
            this.Menu_Exit.Size = new System.Drawing.Size(170, 34);
            this.Menu_Exit.Text = "خروج من النظام";
            this.Menu_Exit.Click += new System.EventHandler(this.Menu_Exit_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(982, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 96);
            this.panel3.TabIndex = 1;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Image = global::FendaTec.Properties.Resources.lanmeniaLogo;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(138, 94);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-40, 475);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 392;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // Strip
            // 
            this.Strip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.Strip.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip_user,
            this.Strip_space,
            this.Strip_UserName,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2,
            this.Strip_Branches_Name,
            this.Strip_label_Chek_DataInLogin,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel1,
            this.Strip_time,
            this.Strip_date,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.strip_version,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel_note});
            this.Strip.Location = new System.Drawing.Point(0, 492);
            this.Strip.Name = "Strip";
            this.Strip.Padding = new System.Windows.Forms.Padding(30, 0, 1, 0);
            this.Strip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Strip.Size = new System.Drawing.Size(1124, 29);
            this.Strip.TabIndex = 403;
            this.Strip.Text = "المستخدم";
            // 
            // Strip_user
            // 
            this.Strip_user.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip_user.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.Strip_user.Name = "Strip_user";
            this.Strip_user.Size = new System.Drawing.Size(88, 24);
            this.Strip_user.Text = "المستخـــــدم";
            // 
            // Strip_space
            // 
            this.Strip_space.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip_space.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.Strip_space.Name = "Strip_space";
            this.Strip_space.Size = new System.Drawing.Size(17, 24);
            this.Strip_space.Text = ":";
            // 
            // Strip_UserName
            // 
            this.Strip_UserName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip_UserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.Strip_UserName.Name = "Strip_UserName";
            this.Strip_UserName.Size = new System.Drawing.Size(16, 24);
            this.Strip_UserName.Text = " ";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(74, 24);
            this.toolStripStatusLabel4.Text = "             ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(144, 24);
            this.toolStripStatusLabel2.Text = "      الفـــــرع :     ";
            // 
            // Strip_Branches_Name
            // 
            this.Strip_Branches_Name.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip_Branches_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.Strip_Branches_Name.Name = "Strip_Branches_Name";
            this.Strip_Branches_Name.Size = new System.Drawing.Size(16, 24);
            this.Strip_Branches_Name.Text = " ";
            // 
            // Strip_label_Chek_DataInLogin
            // 
            this.Strip_label_Chek_DataInLogin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip_label_Chek_DataInLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.Strip_label_Chek_DataInLogin.Name = "Strip_label_Chek_DataInLogin";
            this.Strip_label_Chek_DataInLogin.Size = new System.Drawing.Size(16, 24);
            this.Strip_label_Chek_DataInLogin.Text = " ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(74, 24);
            this.toolStripStatusLabel3.Text = "             ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 24);
            this.toolStripStatusLabel1.Text = "التـــــاريخ :";
            // 
            // Strip_time
            // 
            this.Strip_time.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.Strip_time.Name = "Strip_time";
            this.Strip_time.Size = new System.Drawing.Size(0, 24);
            // 
            // Strip_date
            // 
            this.Strip_date.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Strip_date.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.Strip_date.Name = "Strip_date";
            this.Strip_date.Size = new System.Drawing.Size(0, 24);
            this.Strip_date.Visible = false;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(74, 24);
            this.toolStripStatusLabel5.Text = "             ";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(87, 24);
            this.toolStripStatusLabel6.Text = "النسخـــــة :";
            // 
            // strip_version
            // 
            this.strip_version.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.strip_version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.strip_version.Name = "strip_version";
            this.strip_version.Size = new System.Drawing.Size(0, 24);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(99, 24);
            this.toolStripStatusLabel7.Text = "                  ";
            // 
            // toolStripStatusLabel_note
            // 
            this.toolStripStatusLabel_note.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel_note.Name = "toolStripStatusLabel_note";
            this.toolStripStatusLabel_note.Size = new System.Drawing.Size(0, 24);
            this.toolStripStatusLabel_note.Visible = false;
            this.toolStripStatusLabel_note.Click += new System.EventHandler(this.toolStripStatusLabel_note_Click);
            // 
            // panel_Label
            // 
            this.panel_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.panel_Label.Controls.Add(this.label_shop);
            this.panel_Label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Label.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.panel_Label.Location = new System.Drawing.Point(0, 521);
            this.panel_Label.Name = "panel_Label";
            this.panel_Label.Size = new System.Drawing.Size(1124, 30);
            this.panel_Label.TabIndex = 402;
            // 
            // label_shop
            // 
            this.label_shop.AutoSize = true;
            this.label_shop.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_shop.ForeColor = System.Drawing.Color.AliceBlue;
            this.label_shop.LinkColor = System.Drawing.Color.White;
            this.label_shop.Location = new System.Drawing.Point(9, 6);
            this.label_shop.Name = "label_shop";
            this.label_shop.Size = new System.Drawing.Size(229, 22);
            this.label_shop.TabIndex = 0;
            this.label_shop.TabStop = true;
            this.label_shop.Text = "شركة الأفق للصرافة والتحويلات";
            // 
            // skinEngine1
            // 
            this.skinEngine1.ChangeDataGridColors = false;
            this.skinEngine1.DisabledMenuFontColor = System.Drawing.SystemColors.GrayText;
            this.skinEngine1.InactiveCaptionColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.skinEngine1.SerialNumber = "YOUR_IRISSKIN_SERIAL_NUMBER";
            this.skinEngine1.SkinFile = "";
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 98);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1124, 394);
            this.panel2.TabIndex = 416;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorker_Notify
            // 
            this.backgroundWorker_Notify.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Notify_DoWork);
            this.backgroundWorker_Notify.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Notify_RunWorkerCompleted);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(18F, 35F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1124, 551);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Strip);
            this.Controls.Add(this.panel_Label);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "Form_Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شركة الأفق للصرافة والتحويلات-  - نظـــــام الفـــــروع";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.Men_Strip.ResumeLayout(false);
            this.Men_Strip.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Strip.ResumeLayout(false);
            this.Strip.PerformLayout();
            this.panel_Label.ResumeLayout(false);
            this.panel_Label.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Threading.Thread Thread_Timer_Now;
        private System.Threading.Thread Thread_Check_Connect;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripStatusLabel Strip_user;
        private System.Windows.Forms.ToolStripStatusLabel Strip_UserName;
        private System.Windows.Forms.ToolStripStatusLabel Strip_space;
        private System.Windows.Forms.ToolStripStatusLabel Strip_time;
        private System.Windows.Forms.ToolStripStatusLabel Strip_date;
        private System.Windows.Forms.ToolStripStatusLabel Strip_Branches_Name;
        private System.Windows.Forms.ToolStripStatusLabel Strip_label_Chek_DataInLogin;
        private System.Windows.Forms.Panel panel_Label;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.LinkLabel label_shop;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public System.Windows.Forms.MenuStrip Men_Strip;
        private System.Windows.Forms.ToolStripMenuItem Menu_Financial_system;
        private System.Windows.Forms.ToolStripMenuItem Menu_Send_Money;
        private System.Windows.Forms.ToolStripMenuItem Menu_Transfer_money;
        private System.Windows.Forms.ToolStripMenuItem Menu_Form_Transfer_money_Remove;
        private System.Windows.Forms.ToolStripMenuItem Menu_Transferring_update;
        private System.Windows.Forms.ToolStripMenuItem Menu_Realization_remittances;
        private System.Windows.Forms.ToolStripMenuItem Menu_Transfer_registration;
        private System.Windows.Forms.ToolStripMenuItem Menu_Transfer_requests;
        private System.Windows.Forms.ToolStripMenuItem Menu_Remittance_inquiries;
        private System.Windows.Forms.ToolStripMenuItem Menu_Blocked_movements;
        private System.Windows.Forms.ToolStripMenuItem Menu_Buy_CURR;
        private System.Windows.Forms.ToolStripMenuItem Menu_Customer_files;
        private System.Windows.Forms.ToolStripMenuItem Menu_SearchAndQure;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Remitins;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Remit_Transfer;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_requests_covering;
        private System.Windows.Forms.ToolStripMenuItem accountsAuthenticationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_SadadServices;
        private System.Windows.Forms.ToolStripMenuItem Menu_Chang_pass;
        private System.Windows.Forms.ToolStripMenuItem Menu_LogOff;
        private System.Windows.Forms.ToolStripMenuItem Menu_Exit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem Menu_branch_request;
        private System.Windows.Forms.ToolStripMenuItem Menu_Find_Agent;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStripMenuItem Menu_Endendorsements;
        private System.Windows.Forms.ToolStripMenuItem Menu_Transfer_money_ِAcc;
        private System.Windows.Forms.ToolStripMenuItem Menu_Blocked_movements_Cash;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel strip_version;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem Menu_cashIn;
        private System.Windows.Forms.ToolStripMenuItem Menu_cashOut;
        private System.Windows.Forms.ToolStripMenuItem Menu_transferFromToAcc;
        private System.Windows.Forms.ToolStripMenuItem Menu_fundsTreasuries;
        private System.Windows.Forms.ToolStripMenuItem Menu_fundInventory;
        private System.Windows.Forms.ToolStripMenuItem Menu_MobileRequest;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Notify;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_note;
        public System.Windows.Forms.StatusStrip Strip;
        private System.Windows.Forms.ToolStripMenuItem Menu_AccountStatement;
        private System.Windows.Forms.ToolStripMenuItem Menu_topUpFiles;
    }
}
