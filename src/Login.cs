/*
 * Runs the borderless login window. It scales fonts for the screen DPI, opens the server
 * connection as a static CaiShenMsgHanler and subscribes to its events. Load reads saved settings
 * into the fields, then requests advertising data and the current version; the replies and the
 * login result arrive as events. A 500 ms timer polls UserConfig until the advertisement handler
 * has stored QQ groups, then draws them once. The login event opens the main form, hides this one
 * and saves the user name and, if chosen, the password.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tools;
using System.Runtime.InteropServices;
using demo302.FromFactory;
using Socket.MsgHandler;
using Socket.DataPackRecive;
using Socket.SocketBase;

namespace demo302
{
    public class Login : Form
    {
        public static CaiShenMsgHanler CaiShenApi;


        /// <summary>
        /// Host and port are read from environment variables on every access, falling back to fixed
        /// defaults. A non-numeric port variable makes int.Parse throw FormatException.
        /// </summary>
        private static string uri => Environment.GetEnvironmentVariable("PLAN_SERVER_URI") ?? "203.0.113.10";
        private static int prot => int.Parse(Environment.GetEnvironmentVariable("PLAN_SERVER_PORT") ?? "10250");
        public Login()
        {
            // After the designer setup, the form font is divided by DpiX/96, so at 144 DPI a 9 pt
            // font becomes 6 pt. AutoScaleMode is then set to None so WinForms does not scale a
            // second time.
            InitializeComponent();
            // 自动调整窗体大小
            using (var graphics = this.CreateGraphics())
                this.Font = new Font(this.Font.Name, this.Font.Size * 96 / graphics.DpiX, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
            SetControlFontForDpi.SetFont(ref btLogin);
            SetControlFontForDpi.SetFont(ref lbRegister);
            SetControlFontForDpi.SetFont(ref pictureBox1);
            SetControlFontForDpi.SetFont(ref wtbUser);
            SetControlFontForDpi.SetFont(ref wtbCipher);
            SetControlFontForDpi.SetFont(ref ncbSavePasswork);
            SetControlFontForDpi.SetFont(ref pictureBox2);
            SetControlFontForDpi.SetFont(ref lbRetrievePassword);
            SetControlFontForDpi.SetFont(ref label6);
            this.AutoScaleMode = AutoScaleMode.None; // 设置 AutoScaleMode 为 None

            this.DoubleBuffered = true;

            // ORs the shadow flag into the window class style read from index GCL_STYLE, giving
            // the borderless form an edge shadow.
            SetClassLong(this.Handle, GCL_STYLE, GetClassLong(this.Handle, GCL_STYLE) | CS_DropSHADOW);
            try
            {
                // The connection is created before Load attaches any handlers. A SockQuitException
                // is rethrown as SocketQuitException, so the form is never constructed.
                CaiShenApi = new CaiShenMsgHanler(uri, prot, Program.SoftId, new MsgBox(), "&sup;");
            }
            catch (SockQuitException)
            {
                throw new SocketQuitException();
            }
        }
        private void Denglu_Load(object sender, System.EventArgs e)
        {
            // The handler is attached before the request is sent, so the reply always has a
            // listener.
            CaiShenApi.eventAdvertisement += new Action<StartAdvertising>(loadGuangGao);
            CaiShenApi.Advertisement();

            //读取配置文件
            UserConfig.Read(Program.SoftId);

            //把彩种连接传到api
            CaiShenApi.lotteryId = UserConfig.LotteryId;
            //加载账号
            if (!string.IsNullOrEmpty(UserConfig.UserName))
            {
                this.wtbUser.Text = UserConfig.UserName;
            }
            if (!string.IsNullOrEmpty(UserConfig.PassWork))
            {
                this.wtbCipher.Text = UserConfig.PassWork;
            }
            this.ncbSavePasswork.Check = UserConfig.SavePassWork;

            CaiShenApi.eventLogin += new Action<bool>(HaoYunLaiApi_eventLogin);

            CaiShenApi.EventVersionUpdata += new Action<VersionNew>(HuangMaApiOnEventVersionUpdata);

            CaiShenApi.VersionUpdata();
            // Exposes this instance through the static login field, which stays null until Load
            // runs.
            login = this;

            timer1.Start();
        }

        private void loadGuangGao(StartAdvertising obj)
        {
            // The ad window is created through Invoke because the event can arrive off the UI
            // thread. The QQ groups, site URL and server settings are stored even when there is no
            // image, which is what timer1_Tick waits for.
            if (!string.IsNullOrEmpty(obj.imgpath))
            {
                //显示一张广告图
                this.Invoke(new Action(() =>
                {
                    var adver = new Advertisement(obj.imgpath);
                    adver.ShowInTaskbar = false;
                    adver.Show();
                }));
            }
            UserConfig.QQGroup = obj.qq2;
            UserConfig.IndexUrl = obj.IndexUrl;
            UserConfig.ServerConfigs = obj.ServerConfigs;
        }

        private void HuangMaApiOnEventVersionUpdata(VersionNew data)
        {
            // Nothing happens when the local version is at least the server's. Otherwise the form
            // is disabled and the Updata dialog is shown modally.
            if (CaiShenApi.Version >= data.ver)
                return;
            Updata updata = new Updata(this, data);
            this.Invoke(new Action(() =>
            {
                this.Enabled = false;
            }));
            updata.ShowDialog();
        }

        private void lbRegister_Click(object sender, EventArgs e)
        {
            var reg = new Register(this);
            reg.Show();
            this.Hide();
        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            CaiShenApi.Login(this.wtbUser.Text, this.wtbCipher.Text);
        }
        private void HaoYunLaiApi_eventLogin(bool obj)
        {
            // The bool argument is not examined, so every raised eventLogin opens the main form
            // for Program.SoftId.
            this.Invoke(new Action(() =>
            {
                FromFactory.FromFactory.GetMainFrom(Program.SoftId).Show();
                this.Visible = false;

                savePassWork();
            }));
        }

        private void savePassWork()
        {
            UserConfig.UserName = this.wtbUser.Text;
            // Unchecking the box overwrites any stored password with an empty one.
            if (this.ncbSavePasswork.Check == true)
            {
                UserConfig.PassWork = this.wtbCipher.Text;
            }
            else
            {
                UserConfig.PassWork = "";
            }
            UserConfig.SavePassWork = this.ncbSavePasswork.Check;

            UserConfig.Save(Program.SoftId);
        }

        private void Denglu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs out from the server before saving settings.
            CaiShenApi.quitLogin();
            UserConfig.Save(Program.SoftId);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(218, 41, 87);
            this.pictureBox1.Image = global::demo302.Properties.Resources.bt_close_black;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::demo302.Properties.Resources.bt_close_write;

        }

        private void wtbUser_TextChanged(object sender, EventArgs e)
        {
            string str;
            InputValidation.IsUserName(wtbUser.Text, out str);
            wtbUser.Text = str;
            // Replacing Text moves the caret, so it is put back at the end. For example, typing
            // "ab-c" leaves "abc".
            wtbUser.SelectionStart = wtbUser.Text.Length;//焦点位置
        }
        //拖动无边窗体
        private Point offset;
        private void Denglu_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left != e.Button)
                return;
            Point p = this.PointToScreen(e.Location);
            // offset is the cursor position relative to the form's top-left corner. With the form
            // at (100,100) and a click at (130,110), offset is (30,10); moving the cursor to
            // (200,150) then puts the form at (170,140).
            offset = new Point(p.X - this.Left, p.Y - this.Top);
        }

        private void Denglu_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left != e.Button)
                return;
            // p为拖动到的位置点
            Point p = Control.MousePosition;
            Location = new Point(p.X - offset.X, p.Y - offset.Y);
        }

        private const int CS_DropSHADOW = 0x20000;  //给窗体添加边缘阴影效果的参数
        private const int GCL_STYLE = -26;
        [DllImport("user32.dll", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(nint hwnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll", EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(nint hwnd, int nIndex);

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the labels are built, so they are added only once.
            if ((UserConfig.QQGroup?.Count ?? 0) != 0)
            {
                timer1.Stop();
                int Qqlocation_x = 140;
                int Qqlocation_y = 95;
                foreach (var group in UserConfig.QQGroup)
                {
                    this.Controls.Add(new Label
                    {
                        Text = "   " + group,
                        Location = new Point(Qqlocation_x, Qqlocation_y),
                        Size = new Size(175, 33),
                        BackColor = Color.Transparent,
                        TextAlign = ContentAlignment.MiddleLeft,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        Font = new Font("微软雅黑", 9),
                        ForeColor = Color.White,
                    });
                    // Labels stack downward from (140,95), 33 pixels apart, which matches their
                    // height.
                    Qqlocation_y += 33;
                }
                // The link spans the first five characters of linklab's text, the length of its
                // designer prefix, and carries IndexUrl as LinkData for linklab_LinkClicked.
                linklab.Links.Add(0, 5, UserConfig.IndexUrl);
                linklab.Text += UserConfig.IndexUrl;
                linklab.Visible = true;
            }
        }

        private void btLogin_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = global::demo302.Properties.Resources.登录ButtonDown;
        }
        private void btLogin_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = global::demo302.Properties.Resources.登录ButtonEnter;
        }
        private void btLogin_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = global::demo302.Properties.Resources.登录Button;
        }

        public static Login login;

        private void linklab_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm302.StarLink(e.Link.LinkData.ToString());
        }

        private void lbRetrievePassword_Click(object sender, EventArgs e)
        {
            var rtr = RetrievePassWord.GetInstance();
            rtr.Show();
            this.Hide();
        }

        #region Windows 窗体设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.lbRegister = new System.Windows.Forms.Label();
            this.wtbCipher = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbUser = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btLogin = new System.Windows.Forms.Button();
            this.ncbSavePasswork = new WindowsFormsControlLibrary控件库.CheckBox_new();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbRetrievePassword = new System.Windows.Forms.Label();
            this.linklab = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbRegister
            // 
            this.lbRegister.AutoSize = true;
            this.lbRegister.BackColor = System.Drawing.Color.Transparent;
            this.lbRegister.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(176)))), ((int)(((byte)(30)))));
            this.lbRegister.Location = new System.Drawing.Point(282, 307);
            this.lbRegister.Name = "lbRegister";
            this.lbRegister.Size = new System.Drawing.Size(135, 20);
            this.lbRegister.TabIndex = 3;
            this.lbRegister.Text = "没有账号，立即注册";
            this.lbRegister.Click += new System.EventHandler(this.lbRegister_Click);
            // 
            // wtbCipher
            // 
            this.wtbCipher.BackColor = System.Drawing.Color.FromArgb(34, 34, 44);
            this.wtbCipher.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wtbCipher.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.wtbCipher.ForeColor = System.Drawing.Color.White;
            this.wtbCipher.Location = new System.Drawing.Point(89, 169);
            this.wtbCipher.MaxLength = 18;
            this.wtbCipher.Name = "wtbCipher";
            this.wtbCipher.Size = new System.Drawing.Size(247, 23);
            this.wtbCipher.TabIndex = 11;
            this.wtbCipher.UseSystemPasswordChar = true;
            this.wtbCipher.WaterText = "请输入密码";
            // 
            // wtbUser
            // 
            this.wtbUser.BackColor = System.Drawing.Color.FromArgb(34, 34, 44);
            this.wtbUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wtbUser.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.wtbUser.ForeColor = System.Drawing.Color.White;
            this.wtbUser.Location = new System.Drawing.Point(89, 131);
            this.wtbUser.MaxLength = 18;
            this.wtbUser.Name = "wtbUser";
            this.wtbUser.Size = new System.Drawing.Size(247, 23);
            this.wtbUser.TabIndex = 10;
            this.wtbUser.WaterText = "请输入账号";
            this.wtbUser.TextChanged += new System.EventHandler(this.wtbUser_TextChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label1.Location = new System.Drawing.Point(82, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 1);
            this.label1.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label2.Location = new System.Drawing.Point(83, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(260, 1);
            this.label2.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label3.Location = new System.Drawing.Point(83, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(260, 1);
            this.label3.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label4.Location = new System.Drawing.Point(82, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 75);
            this.label4.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label5.Location = new System.Drawing.Point(342, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 75);
            this.label5.TabIndex = 17;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btLogin
            // 
            this.btLogin.BackColor = System.Drawing.Color.Transparent;
            this.btLogin.BackgroundImage = global::demo302.Properties.Resources.登录Button;
            this.btLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btLogin.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btLogin.FlatAppearance.BorderSize = 0;
            this.btLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLogin.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btLogin.ForeColor = System.Drawing.Color.Black;
            this.btLogin.Location = new System.Drawing.Point(73, 236);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(280, 30);
            this.btLogin.TabIndex = 0;
            this.btLogin.Text = "登录";
            this.btLogin.UseVisualStyleBackColor = false;
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            this.btLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btLogin_MouseDown);
            this.btLogin.MouseEnter += new System.EventHandler(this.btLogin_MouseEnter);
            this.btLogin.MouseLeave += new System.EventHandler(this.btLogin_MouseLeave);
            // 
            // ncbSavePasswork
            // 
            this.ncbSavePasswork.BackColor = System.Drawing.Color.Transparent;
            this.ncbSavePasswork.Check = false;
            this.ncbSavePasswork.CheckImage = global::demo302.Properties.Resources.select_true;
            this.ncbSavePasswork.CheckText = "记住密码";
            this.ncbSavePasswork.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ncbSavePasswork.ForeColor = System.Drawing.Color.White;
            this.ncbSavePasswork.Location = new System.Drawing.Point(82, 204);
            this.ncbSavePasswork.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ncbSavePasswork.Name = "ncbSavePasswork";
            this.ncbSavePasswork.Size = new System.Drawing.Size(82, 23);
            this.ncbSavePasswork.TabIndex = 12;
            this.ncbSavePasswork.UnCheckImage = global::demo302.Properties.Resources.select_false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Image = global::demo302.Properties.Resources.bt_close_write;
            this.pictureBox1.Location = new System.Drawing.Point(395, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 35);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(8, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(197, 20);
            this.label6.TabIndex = 18;
            this.label6.Text = "必赢PK10时时彩快三计划软件";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::demo302.Properties.Resources.头像;
            this.pictureBox2.Location = new System.Drawing.Point(180, 33);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(71, 72);
            this.pictureBox2.TabIndex = 19;
            this.pictureBox2.TabStop = false;
            // 
            // lbRetrievePassword
            // 
            this.lbRetrievePassword.AutoSize = true;
            this.lbRetrievePassword.BackColor = System.Drawing.Color.Transparent;
            this.lbRetrievePassword.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRetrievePassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(176)))), ((int)(((byte)(30)))));
            this.lbRetrievePassword.Location = new System.Drawing.Point(12, 307);
            this.lbRetrievePassword.Name = "lbRetrievePassword";
            this.lbRetrievePassword.Size = new System.Drawing.Size(76, 20);
            this.lbRetrievePassword.TabIndex = 20;
            this.lbRetrievePassword.Text = "找回密码 ?";
            this.lbRetrievePassword.Click += new System.EventHandler(this.lbRetrievePassword_Click);
            // 
            // linklab
            // 
            this.linklab.BackColor = System.Drawing.Color.Transparent;
            this.linklab.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linklab.ForeColor = System.Drawing.Color.White;
            this.linklab.LinkColor = System.Drawing.Color.Olive;
            this.linklab.Location = new System.Drawing.Point(60, 282);
            this.linklab.Name = "linklab";
            this.linklab.Size = new System.Drawing.Size(310, 16);
            this.linklab.TabIndex = 24;
            this.linklab.TabStop = true;
            this.linklab.Text = "官网地址:";
            this.linklab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linklab.Visible = false;
            this.linklab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklab_LinkClicked);
            // 
            // Login
            // 
            this.AcceptButton = this.btLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.BackgroundImage = global::demo302.Properties.Resources.Login;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(430, 330);
            this.Controls.Add(this.linklab);
            this.Controls.Add(this.lbRetrievePassword);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ncbSavePasswork);
            this.Controls.Add(this.wtbCipher);
            this.Controls.Add(this.wtbUser);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbRegister);
            this.Controls.Add(this.btLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.TransparencyKey = System.Drawing.Color.Gainsboro;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Denglu_FormClosing);
            this.Load += new System.EventHandler(this.Denglu_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Denglu_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Denglu_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btLogin;
        private System.Windows.Forms.Label lbRegister;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Declared internal rather than private, so other classes in the assembly can reach the
        /// user name box.
        /// </summary>
        internal WindowsFormsControlLibrary控件库.Water_Mark_TextBox wtbUser;
        private WindowsFormsControlLibrary控件库.Water_Mark_TextBox wtbCipher;
        private WindowsFormsControlLibrary控件库.CheckBox_new ncbSavePasswork;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private System.Windows.Forms.Timer timer1;
        private Label label6;
        private PictureBox pictureBox2;
        private Label lbRetrievePassword;
        private LinkLabel linklab;
    }
}
