namespace demo302
{
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WindowsFormsControlLibrary控件库;
    using WpfControlLibrary;

    partial class MainForm302
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTap = new System.Windows.Forms.Label();
            this.lbLeftUseTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboxMusic = new System.Windows.Forms.PictureBox();
            this.lbName = new System.Windows.Forms.Label();
            this.btClose = new System.Windows.Forms.Button();
            this.btMin = new System.Windows.Forms.Button();
            this.btSetting = new System.Windows.Forms.Button();
            this.btLottery = new System.Windows.Forms.Button();
            this.lbStage = new System.Windows.Forms.Label();
            this.lbLeftTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btShareQQ = new System.Windows.Forms.Button();
            this.column = new System.Windows.Forms.ColumnHeader();
            this.lvHistory = new System.Windows.Forms.ListView();
            this.Num = new System.Windows.Forms.ColumnHeader();
            this.Number = new System.Windows.Forms.ColumnHeader();
            this.planPanel = new System.Windows.Forms.Panel();
            this.copyMenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copy = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lbTip = new System.Windows.Forms.Label();
            this.web = new System.Windows.Forms.WebBrowser();
            this.lbPushiing = new System.Windows.Forms.Label();
            this.LbQQ = new System.Windows.Forms.Label();
            this.waterTextBox = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.textBoxPanel = new System.Windows.Forms.Panel();
            this.btRecharge = new System.Windows.Forms.Button();
            this.lbNum = new System.Windows.Forms.Label();
            this.lbGongGaoText = new System.Windows.Forms.Label();
            this.tbPlanData = new System.Windows.Forms.TextBox();
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.userControl21 = new WpfControlLibrary.UserControl2();
            this.QunRenShu = new System.Windows.Forms.Label();
            this.lbCopy = new System.Windows.Forms.Label();
            this.lotteryIcon = new System.Windows.Forms.PictureBox();
            this.lbLotteryName = new System.Windows.Forms.Label();
            this.PlannerPanel = new System.Windows.Forms.Panel();
            this.dw_number = new System.Windows.Forms.Label();
            this.btReadMePushGroup = new System.Windows.Forms.Button();
            this.llabQGroup = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cboxMusic)).BeginInit();
            this.copyMenuItem.SuspendLayout();
            this.textBoxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lotteryIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTap
            // 
            this.lbTap.AutoSize = true;
            this.lbTap.BackColor = System.Drawing.Color.Transparent;
            this.lbTap.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTap.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.lbTap.Location = new System.Drawing.Point(6, 738);
            this.lbTap.Name = "lbTap";
            this.lbTap.Size = new System.Drawing.Size(197, 20);
            this.lbTap.TabIndex = 33;
            this.lbTap.Text = "必赢PK10时时彩快三计划软件";
            // 
            // lbLeftUseTime
            // 
            this.lbLeftUseTime.BackColor = System.Drawing.Color.Transparent;
            this.lbLeftUseTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLeftUseTime.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.lbLeftUseTime.Location = new System.Drawing.Point(427, 9);
            this.lbLeftUseTime.Name = "lbLeftUseTime";
            this.lbLeftUseTime.Size = new System.Drawing.Size(142, 23);
            this.lbLeftUseTime.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.label5.Location = new System.Drawing.Point(340, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 23);
            this.label5.TabIndex = 31;
            this.label5.Text = "剩余时间：";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1154, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 20);
            this.label3.TabIndex = 28;
            // 
            // cboxMusic
            // 
            this.cboxMusic.BackColor = System.Drawing.Color.Transparent;
            this.cboxMusic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cboxMusic.Location = new System.Drawing.Point(1123, 5);
            this.cboxMusic.Name = "cboxMusic";
            this.cboxMusic.Size = new System.Drawing.Size(21, 21);
            this.cboxMusic.TabIndex = 50;
            this.cboxMusic.TabStop = false;
            this.cboxMusic.Tag = false;
            this.cboxMusic.Click += new System.EventHandler(this.CboxMusic_Click);
            this.cboxMusic.MouseEnter += new System.EventHandler(this.CboxMusic_MouseEnter);
            this.cboxMusic.MouseLeave += new System.EventHandler(this.CboxMusic_MouseLeave);
            // 
            // lbName
            // 
            this.lbName.BackColor = System.Drawing.Color.Transparent;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.ForeColor = System.Drawing.Color.FromArgb(255, 51, 102);
            this.lbName.Image = global::demo302.Properties.Resources.down_square_Gray;
            this.lbName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbName.Location = new System.Drawing.Point(18, 7);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(99, 25);
            this.lbName.TabIndex = 30;
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbName.Click += new System.EventHandler(this.lbName_Click);
            this.lbName.MouseEnter += new System.EventHandler(this.lbName_MouseEnter);
            this.lbName.MouseLeave += new System.EventHandler(this.lbName_MouseLeave);
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.Color.Transparent;
            this.btClose.BackgroundImage = global::demo302.Properties.Resources.btn_close_gray;
            this.btClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Location = new System.Drawing.Point(1243, 3);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(35, 23);
            this.btClose.TabIndex = 27;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.BtClose_Click);
            this.btClose.MouseEnter += new System.EventHandler(this.btClose_MouseEnter);
            this.btClose.MouseLeave += new System.EventHandler(this.btClose_MouseLeave);
            // 
            // btMin
            // 
            this.btMin.BackColor = System.Drawing.Color.Transparent;
            this.btMin.BackgroundImage = global::demo302.Properties.Resources.bt_min_gray;
            this.btMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMin.FlatAppearance.BorderSize = 0;
            this.btMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMin.Location = new System.Drawing.Point(1208, 3);
            this.btMin.Name = "btMin";
            this.btMin.Size = new System.Drawing.Size(35, 23);
            this.btMin.TabIndex = 26;
            this.btMin.UseVisualStyleBackColor = false;
            this.btMin.Click += new System.EventHandler(this.BtMin_Click);
            this.btMin.MouseEnter += new System.EventHandler(this.btMin_MouseEnter);
            this.btMin.MouseLeave += new System.EventHandler(this.btMin_MouseLeave);
            // 
            // btSetting
            // 
            this.btSetting.BackColor = System.Drawing.Color.Transparent;
            this.btSetting.BackgroundImage = global::demo302.Properties.Resources.btSeting;
            this.btSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btSetting.FlatAppearance.BorderSize = 0;
            this.btSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSetting.Location = new System.Drawing.Point(1173, 3);
            this.btSetting.Name = "btSetting";
            this.btSetting.Size = new System.Drawing.Size(35, 23);
            this.btSetting.TabIndex = 27;
            this.btSetting.UseVisualStyleBackColor = false;
            this.btSetting.Click += new System.EventHandler(this.btSetting_Click);
            // 
            // btLottery
            // 
            this.btLottery.BackColor = System.Drawing.Color.Transparent;
            this.btLottery.FlatAppearance.BorderSize = 0;
            this.btLottery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLottery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLottery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLottery.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btLottery.ForeColor = System.Drawing.Color.FromArgb(163, 162, 203);
            this.btLottery.Image = global::demo302.Properties.Resources.DropDown_Down_Triangle;
            this.btLottery.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLottery.Location = new System.Drawing.Point(4, 33);
            this.btLottery.Margin = new System.Windows.Forms.Padding(0);
            this.btLottery.Name = "btLottery";
            this.btLottery.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btLottery.Size = new System.Drawing.Size(190, 36);
            this.btLottery.TabIndex = 35;
            this.btLottery.Text = "Lottery";
            this.btLottery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLottery.UseVisualStyleBackColor = false;
            this.btLottery.Click += new System.EventHandler(this.BtLottery_Click);
            this.btLottery.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.btLottery.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            this.btLottery.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            // 
            // lbStage
            // 
            this.lbStage.BackColor = System.Drawing.Color.Transparent;
            this.lbStage.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbStage.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.lbStage.Location = new System.Drawing.Point(194, 164);
            this.lbStage.Name = "lbStage";
            this.lbStage.Size = new System.Drawing.Size(243, 21);
            this.lbStage.TabIndex = 36;
            this.lbStage.Text = "第--------期";
            // 
            // lbLeftTime
            // 
            this.lbLeftTime.BackColor = System.Drawing.Color.Transparent;
            this.lbLeftTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeftTime.ForeColor = System.Drawing.Color.FromArgb(255, 51, 102);
            this.lbLeftTime.Location = new System.Drawing.Point(479, 161);
            this.lbLeftTime.Name = "lbLeftTime";
            this.lbLeftTime.Size = new System.Drawing.Size(100, 26);
            this.lbLeftTime.TabIndex = 38;
            this.lbLeftTime.Text = "00:00";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.label4.Location = new System.Drawing.Point(349, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 21);
            this.label4.TabIndex = 37;
            this.label4.Text = "距离下次开奖还剩:";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.label6.Location = new System.Drawing.Point(4, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 36);
            this.label6.TabIndex = 40;
            this.label6.Text = "期号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.label7.Location = new System.Drawing.Point(81, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(195, 36);
            this.label7.TabIndex = 40;
            this.label7.Text = "开奖号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btShareQQ
            // 
            this.btShareQQ.BackColor = System.Drawing.Color.Transparent;
            this.btShareQQ.BackgroundImage = global::demo302.Properties.Resources.群发;
            this.btShareQQ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btShareQQ.FlatAppearance.BorderSize = 0;
            this.btShareQQ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btShareQQ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btShareQQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btShareQQ.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btShareQQ.Location = new System.Drawing.Point(567, 195);
            this.btShareQQ.Name = "btShareQQ";
            this.btShareQQ.Size = new System.Drawing.Size(29, 35);
            this.btShareQQ.TabIndex = 42;
            this.btShareQQ.UseVisualStyleBackColor = false;
            this.btShareQQ.Click += new System.EventHandler(this.BtShareQQ_Click);
            this.btShareQQ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btShareQQ_MouseDown);
            this.btShareQQ.MouseEnter += new System.EventHandler(this.btShareQQ_MouseEnter);
            this.btShareQQ.MouseLeave += new System.EventHandler(this.btShareQQ_MouseLeave);
            // 
            // column
            // 
            this.column.Width = 330;
            // 
            // lvHistory
            // 
            this.lvHistory.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.lvHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Num,
            this.Number});
            this.lvHistory.FullRowSelect = true;
            this.lvHistory.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvHistory.Location = new System.Drawing.Point(4, 274);
            this.lvHistory.Name = "lvHistory";
            this.lvHistory.Size = new System.Drawing.Size(272, 440);
            this.lvHistory.TabIndex = 44;
            this.lvHistory.UseCompatibleStateImageBehavior = false;
            this.lvHistory.View = System.Windows.Forms.View.Details;
            // 
            // Num
            // 
            this.Num.Width = 45;
            // 
            // Number
            // 
            this.Number.Width = 235;
            // 
            // planPanel
            // 
            this.planPanel.AutoScroll = true;
            this.planPanel.BackColor = System.Drawing.Color.White;
            this.planPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.planPanel.Location = new System.Drawing.Point(646, 108);
            this.planPanel.Name = "planPanel";
            this.planPanel.Size = new System.Drawing.Size(630, 448);
            this.planPanel.TabIndex = 45;
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copy,
            this.selectAll});
            this.copyMenuItem.Name = "全选";
            this.copyMenuItem.Size = new System.Drawing.Size(101, 48);
            // 
            // copy
            // 
            this.copy.Name = "copy";
            this.copy.Size = new System.Drawing.Size(100, 22);
            this.copy.Text = "复制";
            this.copy.Click += new System.EventHandler(this.Copy_Click);
            // 
            // selectAll
            // 
            this.selectAll.Name = "selectAll";
            this.selectAll.Size = new System.Drawing.Size(100, 22);
            this.selectAll.Text = "全选";
            this.selectAll.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.BackColor = System.Drawing.Color.FromArgb(46, 44, 65);
            this.lbTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.lbTip.Location = new System.Drawing.Point(293, 240);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(128, 17);
            this.lbTip.TabIndex = 47;
            this.lbTip.Text = "请选择您需要的计划！";
            // 
            // web
            // 
            this.web.AllowNavigation = false;
            this.web.AllowWebBrowserDrop = false;
            this.web.IsWebBrowserContextMenuEnabled = false;
            this.web.Location = new System.Drawing.Point(648, 600);
            this.web.MinimumSize = new System.Drawing.Size(20, 20);
            this.web.Name = "web";
            this.web.ScrollBarsEnabled = false;
            this.web.Size = new System.Drawing.Size(630, 114);
            this.web.TabIndex = 48;
            this.web.Visible = false;
            this.web.NewWindow += new System.ComponentModel.CancelEventHandler(this.Web_NewWindow);
            // 
            // lbPushiing
            // 
            this.lbPushiing.AutoSize = true;
            this.lbPushiing.BackColor = System.Drawing.Color.Transparent;
            this.lbPushiing.Location = new System.Drawing.Point(530, 240);
            this.lbPushiing.Name = "lbPushiing";
            this.lbPushiing.Size = new System.Drawing.Size(83, 12);
            this.lbPushiing.TabIndex = 49;
            this.lbPushiing.Text = "自动群发中...";
            this.lbPushiing.Visible = false;
            // 
            // LbQQ
            // 
            this.LbQQ.AutoSize = true;
            this.LbQQ.BackColor = System.Drawing.Color.Transparent;
            this.LbQQ.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbQQ.ForeColor = System.Drawing.Color.Gray;
            this.LbQQ.Location = new System.Drawing.Point(835, 49);
            this.LbQQ.Name = "LbQQ";
            this.LbQQ.Size = new System.Drawing.Size(0, 20);
            this.LbQQ.TabIndex = 51;
            // 
            // waterTextBox
            // 
            this.waterTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.waterTextBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.waterTextBox.Location = new System.Drawing.Point(10, 2);
            this.waterTextBox.Name = "waterTextBox";
            this.waterTextBox.Size = new System.Drawing.Size(180, 19);
            this.waterTextBox.TabIndex = 0;
            this.waterTextBox.WaterText = "请输入充值码";
            // 
            // textBoxPanel
            // 
            this.textBoxPanel.BackgroundImage = global::demo302.Properties.Resources.TextBox;
            this.textBoxPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.textBoxPanel.Controls.Add(this.waterTextBox);
            this.textBoxPanel.Location = new System.Drawing.Point(945, 732);
            this.textBoxPanel.Name = "textBoxPanel";
            this.textBoxPanel.Size = new System.Drawing.Size(200, 26);
            this.textBoxPanel.TabIndex = 53;
            // 
            // btRecharge
            // 
            this.btRecharge.BackgroundImage = global::demo302.Properties.Resources.登录Button;
            this.btRecharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRecharge.FlatAppearance.BorderSize = 0;
            this.btRecharge.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btRecharge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btRecharge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btRecharge.ForeColor = System.Drawing.Color.White;
            this.btRecharge.Location = new System.Drawing.Point(1153, 732);
            this.btRecharge.Name = "btRecharge";
            this.btRecharge.Size = new System.Drawing.Size(100, 26);
            this.btRecharge.TabIndex = 54;
            this.btRecharge.Text = "充值";
            this.btRecharge.Click += new System.EventHandler(this.btRecharge_MouseClick);
            this.btRecharge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btRecharge_MouseDown);
            this.btRecharge.MouseEnter += new System.EventHandler(this.btRecharge_MouseEnter);
            this.btRecharge.MouseLeave += new System.EventHandler(this.btRecharge_MouseLeave);
            this.btRecharge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btRecharge_MouseUp);
            // 
            // lbNum
            // 
            this.lbNum.BackColor = System.Drawing.Color.Transparent;
            this.lbNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum.Image = global::demo302.Properties.Resources.调整计划;
            this.lbNum.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbNum.Location = new System.Drawing.Point(475, 194);
            this.lbNum.Margin = new System.Windows.Forms.Padding(0);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(87, 36);
            this.lbNum.TabIndex = 41;
            this.lbNum.Tag = "3";
            this.lbNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNum.Click += new System.EventHandler(this.btNum_Click);
            this.lbNum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbNum_MouseDown);
            this.lbNum.MouseEnter += new System.EventHandler(this.lbNum_MouseEnter);
            this.lbNum.MouseLeave += new System.EventHandler(this.lbNum_MouseLeave);
            // 
            // lbGongGaoText
            // 
            this.lbGongGaoText.BackColor = System.Drawing.Color.Transparent;
            this.lbGongGaoText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGongGaoText.ForeColor = System.Drawing.Color.FromArgb(163, 162, 203);
            this.lbGongGaoText.Location = new System.Drawing.Point(774, 569);
            this.lbGongGaoText.Name = "lbGongGaoText";
            this.lbGongGaoText.Size = new System.Drawing.Size(504, 28);
            this.lbGongGaoText.TabIndex = 40;
            this.lbGongGaoText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPlanData
            // 
            this.tbPlanData.BackColor = System.Drawing.Color.FromArgb(46, 44, 65);
            this.tbPlanData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPlanData.ContextMenuStrip = this.copyMenuItem;
            this.tbPlanData.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tbPlanData.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.tbPlanData.Location = new System.Drawing.Point(282, 236);
            this.tbPlanData.Multiline = true;
            this.tbPlanData.Name = "tbPlanData";
            this.tbPlanData.ReadOnly = true;
            this.tbPlanData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPlanData.Size = new System.Drawing.Size(360, 478);
            this.tbPlanData.TabIndex = 56;
            this.tbPlanData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbPlanData_KeyDown);
            // 
            // elementHost
            // 
            this.elementHost.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.elementHost.Location = new System.Drawing.Point(238, 13);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(100, 13);
            this.elementHost.TabIndex = 57;
            this.elementHost.Text = "elementHost";
            this.elementHost.Child = this.userControl21;
            // 
            // QunRenShu
            // 
            this.QunRenShu.AutoSize = true;
            this.QunRenShu.BackColor = System.Drawing.Color.Transparent;
            this.QunRenShu.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.QunRenShu.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.QunRenShu.Location = new System.Drawing.Point(162, 9);
            this.QunRenShu.Name = "QunRenShu";
            this.QunRenShu.Size = new System.Drawing.Size(79, 20);
            this.QunRenShu.TabIndex = 58;
            this.QunRenShu.Text = "注册人数：";
            // 
            // lbCopy
            // 
            this.lbCopy.AutoSize = true;
            this.lbCopy.BackColor = System.Drawing.Color.FromArgb(46, 44, 65);
            this.lbCopy.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCopy.ForeColor = System.Drawing.Color.FromArgb(255, 51, 102);
            this.lbCopy.Location = new System.Drawing.Point(559, 694);
            this.lbCopy.Name = "lbCopy";
            this.lbCopy.Size = new System.Drawing.Size(65, 20);
            this.lbCopy.TabIndex = 55;
            this.lbCopy.Text = "一键复制";
            this.lbCopy.Click += new System.EventHandler(this.LbCopy_Click);
            this.lbCopy.MouseLeave += new System.EventHandler(this.LbCopy_MouseLeave);
            // 
            // lotteryIcon
            // 
            this.lotteryIcon.BackColor = System.Drawing.Color.Transparent;
            this.lotteryIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lotteryIcon.Location = new System.Drawing.Point(22, 76);
            this.lotteryIcon.Name = "lotteryIcon";
            this.lotteryIcon.Size = new System.Drawing.Size(85, 85);
            this.lotteryIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lotteryIcon.TabIndex = 59;
            this.lotteryIcon.TabStop = false;
            // 
            // lbLotteryName
            // 
            this.lbLotteryName.BackColor = System.Drawing.Color.FromArgb(49, 50, 71);
            this.lbLotteryName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbLotteryName.ForeColor = System.Drawing.Color.White;
            this.lbLotteryName.Location = new System.Drawing.Point(12, 164);
            this.lbLotteryName.Name = "lbLotteryName";
            this.lbLotteryName.Size = new System.Drawing.Size(105, 23);
            this.lbLotteryName.TabIndex = 60;
            this.lbLotteryName.Text = "Lottery";
            this.lbLotteryName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PlannerPanel
            // 
            this.PlannerPanel.BackColor = System.Drawing.Color.FromArgb(64, 65, 90);
            this.PlannerPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PlannerPanel.Location = new System.Drawing.Point(646, 76);
            this.PlannerPanel.Name = "PlannerPanel";
            this.PlannerPanel.Size = new System.Drawing.Size(630, 32);
            this.PlannerPanel.TabIndex = 61;
            // 
            // dw_number
            // 
            this.dw_number.AutoSize = true;
            this.dw_number.Location = new System.Drawing.Point(120, 106);
            this.dw_number.Name = "dw_number";
            this.dw_number.Size = new System.Drawing.Size(11, 12);
            this.dw_number.TabIndex = 62;
            this.dw_number.Text = ".";
            this.dw_number.Visible = false;
            // 
            // btReadMePushGroup
            // 
            this.btReadMePushGroup.BackColor = System.Drawing.Color.Transparent;
            this.btReadMePushGroup.BackgroundImage = global::demo302.Properties.Resources.shuomingW;
            this.btReadMePushGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btReadMePushGroup.FlatAppearance.BorderSize = 0;
            this.btReadMePushGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btReadMePushGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btReadMePushGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReadMePushGroup.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btReadMePushGroup.Location = new System.Drawing.Point(602, 202);
            this.btReadMePushGroup.Name = "btReadMePushGroup";
            this.btReadMePushGroup.Size = new System.Drawing.Size(20, 20);
            this.btReadMePushGroup.TabIndex = 63;
            this.btReadMePushGroup.UseVisualStyleBackColor = false;
            this.btReadMePushGroup.Click += new System.EventHandler(this.btReadMePushGroup_Click);
            // 
            // llabQGroup
            // 
            this.llabQGroup.AutoSize = true;
            this.llabQGroup.BackColor = System.Drawing.Color.Transparent;
            this.llabQGroup.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llabQGroup.ForeColor = System.Drawing.Color.White;
            this.llabQGroup.LinkColor = System.Drawing.Color.Olive;
            this.llabQGroup.Location = new System.Drawing.Point(899, 45);
            this.llabQGroup.Name = "llabQGroup";
            this.llabQGroup.Size = new System.Drawing.Size(0, 20);
            this.llabQGroup.TabIndex = 64;
            this.llabQGroup.Click += new System.EventHandler(this.llabQGroup_Click);
            // 
            // MainForm302
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(29, 29, 39);
            this.BackgroundImage = global::demo302.Properties.Resources.MainBackGround302;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1280, 776);
            this.Controls.Add(this.llabQGroup);
            this.Controls.Add(this.btReadMePushGroup);
            this.Controls.Add(this.dw_number);
            this.Controls.Add(this.PlannerPanel);
            this.Controls.Add(this.lbLotteryName);
            this.Controls.Add(this.lotteryIcon);
            this.Controls.Add(this.lbPushiing);
            this.Controls.Add(this.web);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.planPanel);
            this.Controls.Add(this.lvHistory);
            this.Controls.Add(this.btShareQQ);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbLeftTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbStage);
            this.Controls.Add(this.btLottery);
            this.Controls.Add(this.lbTap);
            this.Controls.Add(this.lbLeftUseTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboxMusic);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btMin);
            this.Controls.Add(this.btSetting);
            this.Controls.Add(this.LbQQ);
            this.Controls.Add(this.textBoxPanel);
            this.Controls.Add(this.btRecharge);
            this.Controls.Add(this.lbNum);
            this.Controls.Add(this.lbCopy);
            this.Controls.Add(this.tbPlanData);
            this.Controls.Add(this.lbGongGaoText);
            this.Controls.Add(this.elementHost);
            this.Controls.Add(this.QunRenShu);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = demo302.Properties.Resources.icon;
            this.Name = "MainForm302";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm301";
            this.Load += new System.EventHandler(this.MainForm201_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboxMusic)).EndInit();
            this.copyMenuItem.ResumeLayout(false);
            this.textBoxPanel.ResumeLayout(false);
            this.textBoxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lotteryIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region MyRegion

        private PictureBox cboxMusic;
        private Label lbCopy;
        private Label lbTap, lbLeftUseTime, label5, lbName;
        private Label label3;
        private Button btClose, btMin, btSetting, btLottery;
        protected Label lbStage;
        protected Label lbLeftTime;
        protected Label label4;
        private Label label6;
        private Label label7;
        private Button btShareQQ;
        private ColumnHeader column;
        protected ListView lvHistory;
        private ColumnHeader Num;
        private ColumnHeader Number;
        private Panel planPanel;
        private ContextMenuStrip copyMenuItem;
        private ToolStripMenuItem copy;
        protected Label lbTip;
        private ToolStripMenuItem selectAll;
        private WebBrowser web;
        private Label lbPushiing;
        protected Label LbQQ;
        private Label lbNum;
        private TextBox tbPlanData;
        private Label lbGongGaoText;
        private Water_Mark_TextBox waterTextBox;
        private Button btRecharge;
        private Panel textBoxPanel;
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private Label QunRenShu;

        #endregion

        #region Nwe

        private PictureBox lotteryIcon;
        private Label lbLotteryName;
        private Panel PlannerPanel;
        private Label dw_number;
        private UserControl2 userControl21;
        private Button btReadMePushGroup;
        private LinkLabel llabQGroup;
        #endregion
    }
}
