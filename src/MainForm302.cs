/*
 * Drives the main subscription window by attaching handlers to the static CaiShenApi events and
 * refreshing part of the screen whenever a request completes. Those updates are marshalled onto
 * the UI thread with Invoke or BeginInvoke. Loading runs as a chain: the lottery-id reply builds
 * the lottery selector, and the planner reply then checks the first lottery. The selector's
 * eventLotteryCheck handler rebuilds the planner and plan strips and fires the draw and history
 * requests. Selected plan names live in AllPlanRef, and their results live in the static planData,
 * whose change event rewrites the plan text box. A new draw issue arms push, so the next all-plan
 * result raises eventPushQQData.
 */
using demo302.Control_From;
using demo302.Properties;
using demo302.SettingView;
using static demo302.Login;
using PopupTool;
using Socket.DataPackRecive;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Tools;
using WindowsFormsControlLibrary控件库;
using WpfControlLibrary;

namespace demo302
{
    public partial class MainForm302 : Form, IFormVersion
    {
        /// <summary>
        /// Returns the planner checked in the planner strip, which exists only after
        /// UserControl_eventLotteryCheck has run once.
        /// </summary>
        public string Planner => userControl_MainFrom_planner302.CheckPlanner;

        public MainForm302()
        {
            InitializeComponent();
            // Divides the designer font size by DpiX/96 so text keeps its pixel size at any system
            // DPI; at 144 DPI a 9 pt font becomes 6 pt. AutoScaleMode is set to None below so
            // WinForms does not scale a second time.
            using (var graphics = CreateGraphics())
                Font = new Font(Font.Name, Font.Size * 96F / graphics.DpiX, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
            // These labels go through the shared DPI helper; they are passed by ref, so the helper
            // may replace the instance held in the field.
            Tools.SetControlFontForDpi.SetFont(ref lbTap);
            Tools.SetControlFontForDpi.SetFont(ref QunRenShu);
            Tools.SetControlFontForDpi.SetFont(ref label5);
            Tools.SetControlFontForDpi.SetFont(ref lbLeftUseTime);
            Base();
            // The sound-tip picture starts on the "off" image, matching tipNewPlay's default of
            // false.
            cboxMusic.BackgroundImage = NoTip;
            DoubleBuffered = true;
            Text = GetFromName();
            AutoScaleMode = AutoScaleMode.None;
            // The hidden dw_number label only marks a position; SetLotteryNum lays out the
            // drawn-number balls starting from this point.
            NumPoint = dw_number.Location;
        }


        /// <summary>
        /// The designer sets no border on the form, so these mouse handlers let the user drag the
        /// window by any bare part of its surface.
        /// </summary>
        private void Base()
        {
            FormClosing += MainFromBase_FormClosing;
            MouseDown += MainFormBase_MouseDown;
            MouseUp += MainFormBase_MouseUp;
            MouseMove += MainFormBase_MouseMove;
        }

        /// <summary>
        /// Explicit IFormVersion.Show forwards to Form.Show, so code holding the form through the
        /// interface can open it.
        /// </summary>
        void IFormVersion.Show()
        {
            base.Show();
        }

        #region base
        /// <summary>
        /// Publishes this instance through the static mainForm, starts the notice timer and
        /// requests the recharge links. Each handler is attached before its request is sent, so a
        /// quick reply still finds a subscriber.
        /// </summary>
        private void MainForm201_Load(object sender, EventArgs e)
        {
            mainForm = this;
            userControl_user = new UserControl_DrowDown_User(this);
            lbTap.Text = GetFromName() + CaiShenApi.Version;
            lbName.Text = CaiShenApi.UserName;
            // planData is static, so this subscription ties the shared plan store to this form's
            // text box.
            planData.PlanDataChange += PlanData_PlanDataChange;
            LoadBase();
            // Gonggao_Tick stops this timer once the notice is shown or there is no group; until
            // the group statistics arrive it ticks on each second.
            GongGao = new System.Windows.Forms.Timer();
            GongGao.Interval = 1000;
            GongGao.Tick += Gonggao_Tick;
            GongGao.Start();
            CaiShenApi.eventBuyRechangeCode += HuangMaApi_EventBuyRechangeCodeLoadComPletion;
            CaiShenApi.buyRechangeCode();
            CaiShenApi.eventExChangeQun += CaiShenApi_eventExChangeQun;
            NoticeChange.GetInstance().eventUpdateProclamation += MainForm301_eventUpdateProclamation;
        }

        /// <summary>
        /// Starts the one-second clock for the remaining-time labels, then subscribes to every data
        /// event before sending the ad and customer-service requests.
        /// </summary>
        private void LoadBase()
        {
            timer1sTick.Interval = 1000;
            timer1sTick.Tick += timer1_Tick;
            timer1sTick.Start();
            CaiShenApi.evnetUserDueHandle += userDueHandle;
            // LoadPlanner starts the lottery-id and planner requests, which feed the rest of the
            // loading chain.
            LoadPlanner();
            CaiShenApi.EventHistoryPlanLoadCompletion += HuangMaApiOnEventHistoryPlanLoadCompletion;
            CaiShenApi.EventNewLotteryLoadComPletion += HuangMaApiOnEventNewLotteryLoadComPletion;
            CaiShenApi.EventPlanResultLoadComPletion += HuangMaApiOnEventPlanResultLoadComPletion;
            CaiShenApi.EventAllPlanResultLoadComPletion += HuangMaApiOnEventAllPlanResultLoadComPletion;
            CaiShenApi.EventSoftAdLoadComPlention += HuangMaApiOnEventSoftAdLoadComPlention;
            CaiShenApi.EventPlanResultUserExpired += HuangMaApiOnEventPlanResultUserExpired;
            CaiShenApi.EventCustomerServiceQQLoadComPlention += HuangMaApi_EventCustomerServiceQQLoadComPlention;
            CaiShenApi.GetSoftAd();
            CaiShenApi.GetCustomerServiceQQ();
        }


        /// <summary>
        /// The three-second wait runs on a pool thread, so the UI thread is not blocked while it
        /// waits.
        /// </summary>
        private void MainForm301_eventUpdateSuccess()
        {
            ThreadPool.QueueUserWorkItem(WaitAdminQunAndRef);
        }

        /// <summary>
        /// After three seconds, shows the hosted UserControl2 and its caption on the UI thread. It
        /// sets the control's Denominator from qun_quota and its Molecule from qun_quota_num,
        /// parsing both as integers; for example, "50" and "12" give Denominator 50 and Molecule
        /// 12.
        /// </summary>
        private void WaitAdminQunAndRef(object state)
        {
            Thread.Sleep(3000);
            Invoke(new Action(() =>
            {
                elementHost.Visible = true;
                QunRenShu.Visible = true;
                var userControl2 = (UserControl2)elementHost.Child;
                userControl2.Denominator = int.Parse(CaiShenApi.GetAdminQun?.statistics.qun_quota);
                userControl2.Molecule = int.Parse(CaiShenApi.GetAdminQun?.statistics.qun_quota_num);
            }));
        }

        /// <summary>
        /// The proclamation event may arrive off the UI thread, so the notice label is set through
        /// Invoke.
        /// </summary>
        private void MainForm301_eventUpdateProclamation()
        {
            Invoke(new Action(() => { lbGongGaoText.Text = CaiShenApi.GetAdminQun?.statistics.qun_notice; }));
        }

        /// <summary>
        /// Asks for confirmation, keeps the clicked button in the field bt, and sends its Tag to
        /// exchangeQun; CaiShenApi_eventExChangeQun later disables that same button.
        /// </summary>
        private void Bt_Click1(object sender, EventArgs e)
        {
            if (DialogResult.Cancel == MessageBox.Show("是否购买所选择的群套餐?", @"购买确认", MessageBoxButtons.OKCancel)) return;
            bt = (Button)sender;
            CaiShenApi.exchangeQun(bt.Tag.ToString());
        }

        /// <summary>
        /// Runs when a group exchange completes. It marks the settings menu as having a group,
        /// schedules the delayed refresh of the group statistics, and disables the button recorded
        /// in bt.
        /// </summary>
        private void CaiShenApi_eventExChangeQun()
        {
            UserControl_DrowDown_Setting.GetInstance().HaveQun();
            MainForm301_eventUpdateSuccess();
            Invoke(new Action(() => { bt.Enabled = false; }));
        }

        /// <summary>
        /// Builds one purchase button per recharge link. A title containing 人 becomes a group-size
        /// button in the lower row (y 747), using the bt5 images and btClickBuyNum. Any other title
        /// becomes a time button in the upper row (y 719), using bt4 and btClickBuyTime. Each row
        /// has its own counter, and buttons step 130 px from x 230, so the third group button sits
        /// at x 490.
        /// </summary>
        private void HuangMaApi_EventBuyRechangeCodeLoadComPletion(List<RechargeLinkList> obj)
        {
            int times = 0, num = 0;
            // The current group quota, taken as 0 when no admin-group statistics are loaded yet.
            int groupNum = int.Parse(CaiShenApi.GetAdminQun?.statistics.qun_quota ?? "0");
            // A user with no Power value is the one whose group buttons are filtered against the
            // quota below.
            bool isMasterUser = !CaiShenApi.Power.HasValue;
            
            obj.ForEach(p => {
                Button bt = null;
                if (Regex.IsMatch(p.title, ".*人.*")) {
                    // Takes the digits directly before 人 as the package size; for example, a title
                    // holding "100人" gives 100.
                    var count = int.Parse(Regex.Match(p.title, @"(\d*)人").Groups[1].Value);
                    // For a user without Power, only packages larger than the current quota are
                    // enabled: with quota 50, a 30-person package is disabled and a 100-person one
                    // is enabled. Users with a Power value see every group button enabled.
                    bt = new Button() {
                        FlatStyle = FlatStyle.Flat,
                        BackColor = Color.Transparent,
                        Size = new Size(110, 24),
                        Location = new Point(230 + (num++) * 130, 747),
                        BackgroundImage = Resources.bt5,
                        BackgroundImageLayout = ImageLayout.Stretch,
                        ForeColor = Color.White,
                        Tag = p.url,
                        Text = p.title,
                        Enabled = isMasterUser ? count > groupNum : true,
                    };
                    // With a flat style and transparent hover and press colours, only the swapped
                    // background images below show the button's state.
                    bt.FlatAppearance.BorderSize = 0;
                    bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
                    bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
                    bt.Click += btClickBuyNum;
                    bt.MouseDown += Bt_MouseDown1;
                    bt.MouseEnter += Bt_MouseEnter1;
                    bt.MouseLeave += Bt_MouseLeave1;
                    bt.MouseUp += Bt_MouseUp1;
                }
                else {
                    bt = new Button() { 
                        FlatStyle = FlatStyle.Flat,
                        BackColor = Color.Transparent,
                        Size = new Size(110, 24),
                        Location = new Point(230 + (times++) * 130, 719),
                        BackgroundImage = Resources.bt4, 
                        BackgroundImageLayout = ImageLayout.Stretch, 
                        ForeColor = Color.White, 
                        Tag = p.url,
                        Text = p.title
                    };
                    bt.FlatAppearance.BorderSize = 0;
                    bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
                    bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
                    bt.Click += btClickBuyTime;
                    bt.MouseDown += Bt_MouseDown;
                    bt.MouseEnter += Bt_MouseEnter;
                    bt.MouseLeave += Bt_MouseLeave;
                    bt.MouseUp += Bt_MouseUp;
                }
                // Each button is added to the form's Controls through Invoke on the UI thread.
                Invoke(new Action(() =>
                {
                    Controls.Add(bt);
                }));
            });
        }

        /// <summary>
        /// Refuses a group-size purchase when UserExpiryFor1Hours is set or the user has a Power
        /// value, and tells them to buy a time package first; otherwise it opens the link.
        /// </summary>
        private void btClickBuyNum(object sender, EventArgs e)
        {
            var url = ((Button)sender).Tag.ToString();
            if (CaiShenApi.UserExpiryFor1Hours || CaiShenApi.Power.HasValue)
            {
                MessageBox.Show("请先购买时间套餐后再购买群人数套餐，否则账号没有时间将无法使用！", "购买提示", MessageBoxButtons.OK);
                return;
            }
            StarLink(url);
        }

        private void btClickBuyTime(object sender, EventArgs e)
        {
            StarLink(((Button)sender).Tag.ToString());
        }

        /// <summary>
        /// Accepts only absolute http or https URIs; relative paths, file: links and other schemes
        /// return false.
        /// </summary>
        private static bool IsWebLink(string link)
        {
            return Uri.TryCreate(link, UriKind.Absolute, out var uri)
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Tries three steps in turn: open the link with the system default handler, then with
        /// iexplore.exe, and finally copy it to the clipboard and tell the user. A link that fails
        /// IsWebLink throws at both launch steps and always ends in the clipboard fallback.
        /// </summary>
        internal static void StarLink(string link)
        {
            try
            {
                if (!IsWebLink(link))
                    throw new ArgumentException(nameof(link));
                System.Diagnostics.Process.Start(link);
            }
            catch
            {
                try
                {
                    if (!IsWebLink(link))
                        throw new ArgumentException(nameof(link));
                    System.Diagnostics.Process.Start("iexplore.exe", link);
                }
                catch
                {
                    Clipboard.SetDataObject(link);
                    MessageBox.Show(@"打开异常！请手动使用浏览器打开，链接已复制到剪贴板！");
                }
            }
        }

        /// <summary>
        /// The handlers ending in 1 give group-size buttons their bt5 hover and press images; the
        /// unsuffixed handlers below do the same for time buttons with the bt4 images.
        /// </summary>
        private void Bt_MouseUp1(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt5Enter;
        }

        private void Bt_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.btEnter4;
        }


        private void Bt_MouseLeave1(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt5;
        }


        private void Bt_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt4;
        }

        private void Bt_MouseEnter1(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt5Enter;
        }

        private void Bt_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.btEnter4;
        }

        private void Bt_MouseDown1(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt5Down;
        }

        private void Bt_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.btDown4;
        }


        /// <summary>
        /// Runs only while the notice label is blank. With no admin group and NoQun set, it hides
        /// the statistics control and its caption; with no admin group yet, it waits for the next
        /// tick. Otherwise it fills the notice and the Denominator/Molecule values from the group
        /// statistics. If
        /// MainForm301_eventUpdateProclamation has already filled the label, the tick only stops
        /// the timer.
        /// </summary>
        private void Gonggao_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lbGongGaoText.Text.Trim()))
            {
                if (CaiShenApi.GetAdminQun == null && CaiShenApi.NoQun)
                {
                    elementHost.Visible = false;
                    QunRenShu.Visible = false;
                    GongGao.Stop();
                    return;
                }
                if (CaiShenApi.GetAdminQun == null)
                    return;

                lbGongGaoText.Text = CaiShenApi.GetAdminQun?.statistics.qun_notice;
                var userControl2 = (UserControl2)elementHost.Child;
                userControl2.Denominator = int.Parse(CaiShenApi.GetAdminQun?.statistics.qun_quota);
                userControl2.Molecule = int.Parse(CaiShenApi.GetAdminQun?.statistics.qun_quota_num);
                GongGao.Stop();
            }
            else
                GongGao.Stop();
        }

        /// <summary>
        /// Rewrites the plan text from planData.ToStringToView and shows the "choose a plan" hint
        /// only when that text is empty.
        /// </summary>
        private void PlanData_PlanDataChange(PlanData obj)
        {
            Invoke(new Action(() =>
            {
                tbPlanData.Text = obj.ToStringToView();
                if (string.IsNullOrEmpty(tbPlanData.Text))
                {
                    lbTip.Visible = true;
                }
                else
                {
                    lbTip.Visible = false;
                }

                // Focuses the box, puts a zero-length selection at the end and scrolls to it, so
                // the newest plan lines stay in view after every update.
                tbPlanData.Focus();
                tbPlanData.Select(tbPlanData.TextLength, 0);
                tbPlanData.ScrollToCaret();
            }));
        }


        /// <summary>
        /// The lottery-id request goes out before the planner request, because
        /// HuangMaApiOnEventPlannerLoadComPletion201 reads lotteryIds_Data and userControl_Lottery
        /// that the lottery-id handler sets.
        /// </summary>
        protected void LoadPlanner()
        {
            CaiShenApi.EventLotteryIdLoadComPletion += HuangMaApi_EventLotteryIdLoadComPletion;
            CaiShenApi.GetLotteryId();
            CaiShenApi.EventPlannerLoadComPletion201 += HuangMaApiOnEventPlannerLoadComPletion201;
            CaiShenApi.GetPlanner();
        }

        /// <summary>
        /// lbNum.Tag holds the value picked in the number dropdown; it starts at the designer's
        /// "3".
        /// </summary>
        protected void LoadNewPlay()
        {
            CaiShenApi.GetHisToryPlanAndNewPlan(lbNum.Tag.ToString(), userControl_MainFrom_planner302.CheckPlanner);
        }


        #region Event

        /// <summary>
        /// Shows the ad browser only when the list has entries and navigates it to the first
        /// entry's imgpath. Any exception from navigation is caught and ignored, so the rest of the
        /// form keeps running.
        /// </summary>
        protected void HuangMaApiOnEventSoftAdLoadComPlention(List<Softad> data)
        {
            BeginInvoke(new Action(() =>
            {
                if (data.Any())
                {
                    try
                    {
                        if (data.Count > 0)
                        {
                            web.Visible = true;
                        }

                        web.Navigate(data[0]?.imgpath ?? "");
                    }
                    catch (Exception)
                    {
                    }
                }
            }));
        }

        /// <summary>
        /// Shows the issue and the drawn numbers and stores them in the static planNum and planNo.
        /// The rest runs only when the issue differs from lastplanNo: it plays the optional sound
        /// and arms push. With no plans selected, the push event fires at once, because the
        /// all-plan result handler is the only other place that fires it and clears push.
        /// </summary>
        protected void HuangMaApiOnEventNewLotteryLoadComPletion(nextPlan data)
        {
            Invoke(new Action(() =>
            {
                lbStage.Text = $"第{data.num}期";
                SetLotteryNum(data.number.Split(','));
                planNum = data.number;
                planNo = data.num;

                if (lastplanNo != planNo)
                {
                    if (tipNewPlay)
                    {
                        // Plays the "tip" sound resource; SoundPlayer.Play returns at once and
                        // plays on another thread.
                        var player = new System.Media.SoundPlayer(Properties.Resources.ResourceManager.GetStream("tip"));
                        player.Play();
                    }

                    lastplanNo = planNo;
                    push = true;
                    if (AllPlanRef.Count == 0)
                    {
                        InvokeEventPushQQData();
                        push = false;
                    }
                }
            }));
        }

        /// <summary>
        /// Has no body; it is referenced only when the handlers are detached in
        /// MainFromBase_FormClosing.
        /// </summary>
        protected void HuangMaApiOnEventPlannerLoadComPletion(PlannerAndPlan data)
        {
           
        }
        /// <summary>
        /// Stores the lottery-and-planner data and shows the first lottery's name on the lottery
        /// button. It then checks that lottery in the selector and requests the history and newest
        /// plan for the current planner. lotteryIds_Data must already be loaded, because First is
        /// called on it.
        /// </summary>
        private void HuangMaApiOnEventPlannerLoadComPletion201(List<lotteryAndPlannerData> obj)
        {
            Planner_Data = obj;
            Invoke(new Action(() =>
            {
                btLottery.Text = lotteryIds_Data.First().Lottery_name;
            }));
            userControl_Lottery.CheckLottery(lotteryIds_Data.First().Lottery_id);
            LoadNewPlay();
        }

        /// <summary>
        /// Keeps the lottery list, gets the selector control for it, listens for the user's choice
        /// and wraps the selector in the popup that BtLottery_Click shows.
        /// </summary>
        private void HuangMaApi_EventLotteryIdLoadComPletion(List<LotteryId> obj)
        {
            lotteryIds_Data = obj;
            userControl_Lottery = UserControl_DrowDown_lottery302.GetControl(obj);
            userControl_Lottery.eventLotteryCheck += UserControl_eventLotteryCheck;
            LotteryPopup = new Popup(userControl_Lottery);
        }

        /// <summary>
        /// Switches the screen to lottery obj. It clears the plan text, updates the icon and names,
        /// and replaces the plan selector with one for this lottery's plan names. It then drops
        /// every earlier selection, checks the first planner, and requests the newest draw and the
        /// history.
        /// </summary>
        private void UserControl_eventLotteryCheck(string obj)
        { 
            planData.Dis();
            LotteryPopup.Close();
            CaiShenApi.lotteryId = obj;
            lotteryIcon.Image = GetLotteryIcon(obj);
            var data = Planner_Data.First(i => i.lotteryId == obj);
            Invoke((Action)(() => {
                var name = lotteryIds_Data.First(a => a.Lottery_id == obj).Lottery_name;
                lbLotteryName.Text = name;
                btLottery.Text = name;
            }));
            // The planner strip is built only once, from the planners of the first lottery
            // checked; later lottery changes reuse the same strip.
            if (userControl_MainFrom_planner302 == null)
            {
                userControl_MainFrom_planner302 = new UserControl_MainFrom_Planner302(data.lotteryData.planer.ToList());
                userControl_MainFrom_planner302.eventPlannerCheck += UserControl_Planner_eventPlannerCheck;
                Invoke(new Action(() => { PlannerPanel.Controls.Add(userControl_MainFrom_planner302); }));
            }

            // Empties the dictionary whose entries ClosingRemoveEvent detaches.
            userControlPlan.Clear();
            var userControl = new UserControl_MainFrom_Plan302(data.lotteryData.planname);
            userControl.EventCancelPlan += UserControl_EventCancelPlan;
            userControl.EventSelectPlan += UserControl_EventSelectPlan;
            Invoke(new Action(() =>
            {
                planPanel.Controls.Cast<Control>().ToList().ForEach(old => old.Dispose());
                planPanel.Controls.Clear();
                planPanel.Controls.Add(userControl);
            }));
            // The old selections belong to the previous lottery, so they are cleared locally and
            // on the API before the planner is reset and new requests are sent.
            AllPlanRef.Clear();
            CaiShenApi.RemoveCheckPlanAll();
            planData.Dis();
            userControl_MainFrom_planner302.CheckFrist();
            CaiShenApi.Planner = userControl_MainFrom_planner302.CheckPlanner;
            CaiShenApi.NewPlay(first: true);
            CaiShenApi.HistoryPlay();
        }

        /// <summary>
        /// Returns the resource image named after the lottery id; any other id returns null, which
        /// leaves lotteryIcon without an image.
        /// </summary>
        private Image GetLotteryIcon(string obj)
        {
            Image image = null;
            switch (obj)
            {
                case "1":
                    image = Resources._1;
                    break;
                case "6":
                    image = Resources._6;
                    break;
                case "8":
                    image = Resources._8;
                    break;
                case "102":
                    image = Resources._102;
                    break;
                case "103":
                    image = Resources._103;
                    break;
                case "104":
                    image = Resources._104;
                    break;
                case "105":
                    image = Resources._105;
                    break;
                case "106":
                    image = Resources._106;
                    break;
                case "107":
                    image = Resources._107;
                    break;
                case "108":
                    image = Resources._108;
                    break;
                case "201":
                    image = Resources._201;
                    break;
                case "202":
                    image = Resources._202;
                    break;
                case "203":
                    image = Resources._203;
                    break;
                case "204":
                    image = Resources._204;
                    break;
                case "205":
                    image = Resources._205;
                    break;
                case "206":
                    image = Resources._206;
                    break;
                case "207":
                    image = Resources._207;
                    break;
                case "208":
                    image = Resources._208;
                    break;
                case "301":
                    image = Resources._301;
                    break;
                case "302":
                    image = Resources._302;
                    break;
            }
            return image;
        }

        /// <summary>
        /// Choosing another planner requests plan results again for the same lbNum value.
        /// </summary>
        private void UserControl_Planner_eventPlannerCheck()
        {
            CaiShenApi.GetPlanResult(lbNum.Tag.ToString(), userControl_MainFrom_planner302.CheckPlanner);
        }


        /// <summary>
        /// A cancelled plan is removed from AllPlanRef, from the shared planData and from the API's
        /// checked list, keeping all three in step.
        /// </summary>
        private void UserControl_EventCancelPlan(string obj)
        {
            AllPlanRef.Remove(obj);
            planData.Remove(obj);
            CaiShenApi.RemoveCheckPlan(obj);
        }

        /// <summary>
        /// Adding the name to AllPlanRef makes AllPlanRef non-empty, so a later new issue waits for
        /// the all-plan result before pushing.
        /// </summary>
        private void UserControl_EventSelectPlan(string obj)
        {
            AllPlanRef.Add(obj);
            CaiShenApi.GetOnePlanResult(lbNum.Tag.ToString(), userControl_MainFrom_planner302.CheckPlanner, obj);
        }

        /// <summary>
        /// Opens the number dropdown under lbNum. Plan results are requested again only when the
        /// picked value differs from the current Tag; the Tag is then updated, and the popup
        /// hosting the dropdown is closed through its Parent.
        /// </summary>
        private void btNum_Click(object sender, EventArgs e)
        {
            var bt = (Label)sender;
            var drowDown = new UserControl_DrowDown_No();
            drowDown.eventThisCheck += delegate (string s)
            {
                if (bt.Tag.ToString() != s)
                {
                    CaiShenApi.GetPlanResult(s, userControl_MainFrom_planner302.CheckPlanner);
                }
                bt.Tag = s;
                ((Popup)drowDown.Parent).Close();
            };
            var p = new Popup(drowDown);
            p.Show(bt);
        }


        /// <summary>
        /// Only the first result in the list is added to planData; a null list is ignored.
        /// </summary>
        protected void HuangMaApiOnEventPlanResultLoadComPletion(List<PlanResult> data, List<string> planName)
        {
            if (data != null)
            {
                planData.Add(data.First());
            }
        }

        /// <summary>
        /// Replaces every plan in planData. If a new issue armed push, it raises the push event
        /// once on the UI thread and disarms push, so later results for the same issue do not push
        /// again.
        /// </summary>
        protected void HuangMaApiOnEventAllPlanResultLoadComPletion(List<PlanResult> data)
        {
            planData.SetAllPlan(data.ToList());
            if (push)
            {
                BeginInvoke(new Action(() =>
                {
                    InvokeEventPushQQData();
                }));
                push = false;
            }
        }

        /// <summary>
        /// Rebuilds the history list on the UI thread, with rows alternating between two background
        /// colours.
        /// </summary>
        protected void HuangMaApiOnEventHistoryPlanLoadCompletion(List<historyPlay> data)
        {
            Invoke(new Action(() =>
            {
                lvHistory.Items.Clear();
                int index = 1;
                foreach (var pl in data)
                {
                    var item = new ListViewItem()
                    {
                        Text = pl.num.Length > 4 ? pl.num.Substring(pl.num.Length - 4) : pl.num,
                        Font = new Font("微软雅黑", 11F),
                        ForeColor = Color.FromArgb(134, 133, 167)
                    };
                    if (index % 2 == 1)
                    {
                        item.BackColor = Color.FromArgb(49, 50, 71);
                    }
                    else
                    {
                        item.BackColor = Color.FromArgb(39, 38, 52);
                    }
                    index++;
                    // Turning off UseItemStyleForSubItems lets the number column keep its own
                    // green text colour.
                    item.UseItemStyleForSubItems = false;
                    // A small image list 30 px high makes each Details row 30 px tall; the 1 px
                    // width adds no visible icon.
                    ImageList img = new ImageList();
                    img.ImageSize = new Size(1, 30);
                    lvHistory.SmallImageList = img;
                    string str = null;
                    // Pads each number to two digits with a trailing space; for example, "3,10,7"
                    // becomes "03 10 07 ".
                    var list = pl.number.Split(',');
                    foreach (var number in list)
                    {
                        str += number.PadLeft(2, '0') + " ";
                    }
                    item.SubItems.AddRange(new ListViewItem.ListViewSubItem[]
                    {
                        new ListViewItem.ListViewSubItem()
                        {
                            Text = str, Font = new Font("微软雅黑", 11F), ForeColor = Color.FromArgb(15, 215, 146), BackColor = item.BackColor
                        }
                    });
                    lvHistory.Items.AddRange(new ListViewItem[] { item });
                }

                lvHistory.Scrollable = false;
            }));
        }

        /// <summary>
        /// Cancels any new browser window and opens the link from the status text in the default
        /// browser, but only when it is an http or https address.
        /// </summary>
        private void Web_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            var link = ((WebBrowser)sender).StatusText;
            if (IsWebLink(link))
                System.Diagnostics.Process.Start(link);
        }

        #endregion


        /// <summary>
        /// Every second, copies the account's remaining time and the countdown to the next draw
        /// from the API into the labels.
        /// </summary>
        protected void timer1_Tick(object sender, EventArgs e)
        {
            lbLeftUseTime.Text = CaiShenApi.StrReTime;
            lbLeftTime.Text = CaiShenApi.NextPlanLeftTime;
        }

        public string GetFromName()
        {
            return "PK10时时彩快三计划软件";
        }

        /// <summary>
        /// Disposes the previous ball labels before drawing new ones, so redraws do not pile up
        /// controls. Balls are 48 px wide and spaced 60 px apart, or 53 px when there are nine or
        /// more; ten numbers then span 9×53+48 = 525 px instead of 588 px.
        /// </summary>
        public void SetLotteryNum(string[] point)
        {
            allLable.ForEach(i => i.Dispose());
            allLable.Clear();
            int h = 0;
            int h1 = 60;
            if (point.Count() >= 9)
                h1 = 53;
            float dpiX;
            using (var graphics = CreateGraphics())
                dpiX = graphics.DpiX;
            foreach (var str in point)
            {
                // The font size 1632/DpiX is 17 pt at 96 DPI and 13.6 pt at 120 DPI, keeping the
                // same pixel height on the ball.
                var lb = new Label()
                {
                    Size = new Size(48, 48),
                    Location = new Point(NumPoint.X + h, NumPoint.Y),
                    BackgroundImage = Resources.lotteryPoint,
                    BackgroundImageLayout = ImageLayout.Stretch,
                    BackColor = Color.Transparent,
                    Text = str,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("微软雅黑", 1632F / dpiX, FontStyle.Bold),
                    ForeColor = Color.White
                };
                h = h + h1;
                Controls.Add(lb);
                allLable.Add(lb);
            }
        }

        /// <summary>
        /// LotteryPopup exists only after the lottery-id reply has arrived.
        /// </summary>
        private void BtLottery_Click(object sender, EventArgs e)
        {
            LotteryPopup.Show((Button)sender);
        }

        /// <summary>
        /// Opens the sharing window unless the user has a Power value with bit 4 clear. For
        /// example, Power 6 is allowed, Power 3 is refused, and no Power value is allowed.
        /// </summary>
        private void BtShareQQ_Click(object sender, EventArgs e)
        {
            if (!(CaiShenApi.Power.HasValue && (CaiShenApi.Power & 4) == 0))
            {
                ShareToQQForm = ShareToQQ.GetInstance();
                Tools.NewShadowWindowsForForm.NewShadowWindow(ShareToQQForm, this);
            }
            else
            {
                MessageBox.Show("无权限进行操作！");
                return;
            }
        }

        /// <summary>
        /// Shows the customer-service text and puts the group link directly to the right of LbQQ.
        /// Links.Add makes the first 100 characters clickable and stores the url, which
        /// llabQGroup_Click reads from Links[0].
        /// </summary>
        protected void HuangMaApi_EventCustomerServiceQQLoadComPlention(CustomerServiceQQ obj)
        {
            try
            {
                BeginInvoke(new Action(() =>
                {
                    LbQQ.Text = obj.title + obj.qq;
                    llabQGroup.Text = "QQ群：" + obj.Qgroup;
                    llabQGroup.Location = new Point(LbQQ.Location.X + LbQQ.Size.Width, LbQQ.Location.Y);
                    llabQGroup.Links.Add(0, 100, obj.url);
                }));
               
            }
            catch (Exception)
            {
            }
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            tbPlanData.SelectAll();
        }

        /// <summary>
        /// A multiline TextBox does not handle Ctrl+A itself, so select-all is done here.
        /// </summary>
        private void TbPlanData_KeyDown(object sender, KeyEventArgs e)
        {
            // Detect Ctrl+A
            if (e.Control && (e.KeyCode == Keys.A))
            {
                tbPlanData.SelectAll();
            }
        }

        /// <summary>
        /// The context menu's copy item; it copies only the selected text.
        /// </summary>
        private void Copy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(tbPlanData.SelectedText);
        }

        /// <summary>
        /// A user with a Power value gets a centred popup prefilled with the entered code; on a
        /// 1280 px wide form, a 300 px control lands at x 490. Other users send the code directly,
        /// and blank or whitespace-only input is not sent.
        /// </summary>
        private void btRecharge_MouseClick(object sender, EventArgs e)
        {
            if (CaiShenApi.Power.HasValue)
            {
                var writeQQ = new WriteQQControl(waterTextBox.Text.Trim());
              
                var popup = new Popup(writeQQ);
                writeQQ.SetPop(popup);
                popup.Show(this, Width / 2 - writeQQ.Width / 2, Height / 2 - writeQQ.Height / 2);
                return;
            }

            if (!string.IsNullOrEmpty(waterTextBox.Text.Trim()))
                CaiShenApi.rechargeCode(waterTextBox.Text);
        }

        /// <summary>
        /// Returns the value last picked in the number dropdown.
        /// </summary>
        public string GetNum()
        {
            return lbNum.Tag.ToString();
        }

        /// <summary>
        /// Toggles the new-draw sound. It sets the hover ("writer") image right away, because the
        /// pointer is over the picture when it is clicked.
        /// </summary>
        private void CboxMusic_Click(object sender, EventArgs e)
        {
            if (!tipNewPlay)
            {
                var box = (PictureBox)sender;
                tipNewPlay = true;
                box.BackgroundImage = isTipWriter;
            }
            else
            {
                var box = (PictureBox)sender;
                tipNewPlay = false;
                box.BackgroundImage = NoTipWriter;
            }
        }

        /// <summary>
        /// Builds one placeholder result per plan name, with the expiry message as its plan text,
        /// and replaces all plans so every selected plan shows that message.
        /// </summary>
        protected void HuangMaApiOnEventPlanResultUserExpired(List<string> planName, string message, bool isAll)
        {
            var value = new List<PlanResult>();
            foreach (var name in planName)
            {
                value.Add(new PlanResult() {plan = message, planname = name});
            }
            planData.SetAllPlan(value);
        }

        /// <summary>
        /// Closes this form and the login form on the UI thread once the API reports the account is
        /// due.
        /// </summary>
        protected void userDueHandle()
        {
            BeginInvoke(new Action(() =>
            {
                Close();
                login.Close();
            }));
        }


        /// <summary>
        /// The null-conditional call does nothing when no one has subscribed to eventPushQQData.
        /// </summary>
        protected void InvokeEventPushQQData()
        {
            eventPushQQData?.Invoke();
        }

        /// <summary>
        /// The CaiShenApi events and the static planData keep references to this form, so every
        /// handler is detached before logging out. The one-second timer is disposed and the login
        /// form is closed.
        /// </summary>
        private void MainFromBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            CaiShenApi.EventPlannerLoadComPletion -= HuangMaApiOnEventPlannerLoadComPletion;
            CaiShenApi.EventHistoryPlanLoadCompletion -= HuangMaApiOnEventHistoryPlanLoadCompletion;
            CaiShenApi.EventNewLotteryLoadComPletion -= HuangMaApiOnEventNewLotteryLoadComPletion;
            CaiShenApi.EventPlanResultLoadComPletion -= HuangMaApiOnEventPlanResultLoadComPletion;
            CaiShenApi.EventAllPlanResultLoadComPletion -= HuangMaApiOnEventAllPlanResultLoadComPletion;
            CaiShenApi.EventSoftAdLoadComPlention -= HuangMaApiOnEventSoftAdLoadComPlention;
            CaiShenApi.EventPlanResultUserExpired -= HuangMaApiOnEventPlanResultUserExpired;
            CaiShenApi.EventCustomerServiceQQLoadComPlention -= HuangMaApi_EventCustomerServiceQQLoadComPlention;
            CaiShenApi.evnetUserDueHandle -= userDueHandle;
            planData.PlanDataChange -= PlanData_PlanDataChange;
            CaiShenApi.ExitLogin();
            timer1sTick.Dispose();
            ClosingRemoveEvent();
            login.Close();
        }

        /// <summary>
        /// Detaches the selector and planner-strip handlers; neither control exists yet when the
        /// form closes before the lottery-id and planner replies arrive.
        /// </summary>
        protected void ClosingRemoveEvent()
        {
            CaiShenApi.EventLotteryIdLoadComPletion -= HuangMaApi_EventLotteryIdLoadComPletion;
            CaiShenApi.EventPlannerLoadComPletion201 -= HuangMaApiOnEventPlannerLoadComPletion201;
            if (userControl_Lottery != null)
                userControl_Lottery.eventLotteryCheck -= UserControl_eventLotteryCheck;
            if (userControl_MainFrom_planner302 != null)
                userControl_MainFrom_planner302.eventPlannerCheck -= UserControl_Planner_eventPlannerCheck;
            foreach (var pair in userControlPlan)
            {
                pair.Value.EventSelectPlan -= UserControl_EventSelectPlan;
                pair.Value.EventCancelPlan -= UserControl_EventCancelPlan;
            }
        }

        /// <summary>
        /// Shows the server-configured text stored under the key "GroupSendReadMe".
        /// </summary>
        private void btReadMePushGroup_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Tools.UserConfig.ServerConfigs.Find(i => i.key == "GroupSendReadMe").value);
        }

        /// <summary>
        /// These btLottery handlers are empty, so the lottery button keeps its designer look.
        /// </summary>
        private void button1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void btShareQQ_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.群发Down;
        }

        private void btShareQQ_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.群发Enter;
        }

        private void btShareQQ_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.群发;
        }

        private void btMin_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt_min_gray;
        }

        private void btMin_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt_min_write;
        }

        private void btClose_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.btn_close_gray;
        }

        private void btClose_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt_close_write;
        }

        private void lbName_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.down_square_Gray;
        }

        private void lbName_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.down_square_writer;
        }

        /// <summary>
        /// Opens the user menu 20 px right of and 30 px below the name label's top-left corner.
        /// </summary>
        private void lbName_Click(object sender, EventArgs e)
        {
            var location = ((Label)sender).Location;
            var popup = new Popup(userControl_user);
            popup.Show(this, location.X + 20, location.Y + 30);
        }

        private void BtSetting_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.btSeting;
        }

        private void BtSetting_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.btSetingEnter;
        }

        /// <summary>
        /// Compares BackgroundImage by reference with the cached fields to restore the non-hover
        /// image that matches the current on/off state.
        /// </summary>
        private void CboxMusic_MouseLeave(object sender, EventArgs e)
        {
            var box = (PictureBox)sender;
            if (box.BackgroundImage == NoTipWriter)
            {
                box.BackgroundImage = NoTip;
                return;
            }
            box.BackgroundImage = isTip;
        }

        private void CboxMusic_MouseEnter(object sender, EventArgs e)
        {
            var box = (PictureBox)sender;
            if (box.BackgroundImage == NoTip)
            {
                box.BackgroundImage = NoTipWriter;
                return;
            }
            box.BackgroundImage = isTipWriter;
        }

        private void BtMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Hides the singleton sub-windows before closing, so none of them stays on screen after
        /// the main form goes.
        /// </summary>
        private void BtClose_Click(object sender, EventArgs e)
        {
            SubuserRegistration.GetInstance().Visible = false;
            TeamInformation.GetInstance().Visible = false;
            UpDataTeam.GetInstance().Visible = false;
            NoticeChange.GetInstance().Visible = false;
            Visible = false;
            Close();
        }

        private void btSetting_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var popup = new Popup(UserControl_DrowDown_Setting.GetInstance());
            popup.Show(button, true);
        }

        /// <summary>
        /// Restores the label's "one-click copy" text after the "copy done" message has been shown.
        /// </summary>
        private void LbCopy_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Text = "一键复制";
        }

        private void LbCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(tbPlanData.Text);
            ((Label)sender).Text = "复制完成！";
        }

        /// <summary>
        /// Records where the left button went down, relative to the form's corner. For example, a
        /// press at screen (500,300) on a form at (400,200) stores offset (100,100); moving to
        /// (650,320) then puts the form at (550,220).
        /// </summary>
        private void MainFormBase_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left != e.Button) return;
            var point = PointToScreen(e.Location);
            m_offset = new Point(point.X - Left, point.Y - Top);
            m_mouseUp = false;
        }

        private void MainFormBase_MouseUp(object sender, MouseEventArgs e)
        {
            m_mouseUp = true;
        }

        private void MainFormBase_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_mouseUp) return;
            var point = MousePosition;
            Location = new Point(point.X - m_offset.X, point.Y - m_offset.Y);
        }

        private void btRecharge_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.登录ButtonEnter;
        }

        private void btRecharge_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.登录Button;
        }

        private void btRecharge_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.登录ButtonEnter;
        }

        private void btRecharge_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.登录ButtonDown;
        }

        /// <summary>
        /// These handlers swap between the cached imageBtQun images.
        /// </summary>
        private void Bt_MouseUp2(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = imageBtQunEnter;
        }

        private void Bt_MouseLeave2(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = imageBtQun;
        }

        private void Bt_MouseEnter2(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = imageBtQunEnter;
        }

        private void Bt_MouseDown2(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackgroundImage = imageBtQun;
        }

        /// <summary>
        /// lbNum uses the cached 期号 images for its normal, hover and pressed looks.
        /// </summary>
        private void lbNum_MouseDown(object sender, MouseEventArgs e)
        {
            ((Label)sender).Image = 期号Down;
        }

        private void lbNum_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = 期号Enter;
        }

        private void lbNum_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = 期号;
        }

        /// <summary>
        /// Opens the group link stored by the customer-service handler, using the same three-step
        /// fallback as the purchase buttons.
        /// </summary>
        private void llabQGroup_Click(object sender, EventArgs e)
        {
            StarLink((sender as LinkLabel).Links[0].LinkData.ToString());
        }

        #endregion

        #region New

        /// <summary>
        /// planData is static, so every MainForm302 instance and any other code that uses it share
        /// one plan store.
        /// </summary>
        public static Tools.PlanData planData = new Tools.PlanData();
        /// <summary>
        /// Raised at most once per new draw issue, either from the new-lottery handler or from the
        /// first all-plan result after it.
        /// </summary>
        public event Action eventPushQQData;
        /// <summary>
        /// Setting this property also shows or hides the "auto-sending" label.
        /// </summary>
        public bool QQPushing
        {
            get => _qQPushing;
            set
            {
                lbPushiing.Visible = value;
                _qQPushing = value;
            }
        }

        /// <summary>
        /// Names of the selected plans; while it has entries, a new issue waits for the all-plan
        /// result before pushing.
        /// </summary>
        protected List<string> AllPlanRef = new List<string>();
        /// <summary>
        /// Starts empty, so the first draw received always counts as new, which plays the sound if
        /// enabled and arms push.
        /// </summary>
        protected string lastplanNo = "";
        private System.Windows.Forms.Timer timer1sTick = new System.Windows.Forms.Timer();

        /// <summary>
        /// Set in the load handler to the form that has loaded.
        /// </summary>
        public static MainForm302 mainForm;
        /// <summary>
        /// The most recent draw numbers and issue, kept in static fields.
        /// </summary>
        public static string planNum, planNo;
        /// <summary>
        /// The ball labels currently on the form, kept so SetLotteryNum can dispose them on the
        /// next draw.
        /// </summary>
        public List<Label> allLable = new List<Label>();
        protected Point NumPoint;
        private List<Socket.DataPackRecive.LotteryId> lotteryIds_Data;
        private List<Socket.DataPackRecive.lotteryAndPlannerData> Planner_Data;
        private Point PlanGroupPoint = new Point(10, 227);
        private Image imagePlanGroup = Resources.bt_PlanGroup;
        private Image imagePlanGroupEnter = Resources.bt_PlanGroupEnter;
        private Image imagePlanGroupDown = Resources.bt_PlanGroupDown;
        private UserControl_DrowDown_lottery302 userControl_Lottery;
        private ShareToQQ ShareToQQForm;
        private UserControl_DrowDown_User userControl_user;
        private Popup LotteryPopup;
        private Dictionary<string, UserControl_MainFrom_Plan302> userControlPlan =
            new Dictionary<string, UserControl_MainFrom_Plan302>();

        private Color Color_Huang = Color.FromArgb(255, 250, 190);
        private Color Color_Cheng = Color.FromArgb(246, 187, 192);
        private Color Color_Bai = Color.White;
        private UserControl_MainFrom_Planner302 userControl_MainFrom_planner302;
        private Image imageBtQun = Resources.btQun;
        private Image imageBtQunEnter = Resources.btQunEnter;
        private Image 期号 = Resources.调整计划;
        private Image 期号Enter = Resources.调整计划Enter;
        private Image 期号Down = Resources.调整计划Down;
        /// <summary>
        /// Each access to a generated Resources property returns a new image, so these four are
        /// cached once; the sound-tip handlers compare against these exact instances.
        /// </summary>
        private Image isTip = Resources.消息提示音;
        private Image isTipWriter = Resources.消息提示音writer;
        private Image NoTip = Resources.关闭提示音;
        private Image NoTipWriter = Resources.关闭提示音writer;
        /// <summary>
        /// True whenever the left button is up, which turns off dragging in MainFormBase_MouseMove.
        /// </summary>
        private bool m_mouseUp = true;
        private Point m_offset;
        /// <summary>
        /// Whether a new draw issue plays the tip sound; it starts false, which matches the "off"
        /// image.
        /// </summary>
        private bool tipNewPlay;
        private System.Windows.Forms.Timer GongGao;
        private bool _qQPushing;
        /// <summary>
        /// The last purchase button confirmed in Bt_Click1, disabled when the exchange completes.
        /// </summary>
        private Button bt;
        /// <summary>
        /// Armed by a new issue and cleared once the push event has been raised.
        /// </summary>
        private bool push;
        #endregion
    }
}
