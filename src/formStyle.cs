/*
 * Borderless form that draws its own frame from picture strips and panels, and rebuilds moving,
 * resizing, maximizing and closing on top of that frame. Presses on client area are reported to
 * Windows as caption hits, so dragging moves the form. The edge pictures report a value through
 * evtSetFormSize to GetSetCurr, which stores it; the next WM_NCHITTEST returns that value and then
 * clears it. Derived forms place content in pnlContainer, or an external form assigned to PForm is
 * kept over the content area by the LocationChanged and SizeChanged handlers. A close request is
 * turned into closing the Owner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FormStyle.CommStyle;


//***********************************************//
//描 述： 窗体的主要风格设置
//***********************************************//

namespace FormStyle
{
    public class formStyle : System.Windows.Forms.Form
    {
        #region 字段定义
        /// <summary>
        /// Hit-test message; WndProc rewrites its result to fake a caption or a resize edge.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        /// <summary>
        /// Double click in the non-client area, which includes every spot that WndProc reported as
        /// HTCAPTION.
        /// </summary>
        private const int WM_NCLBUTTONDBLCLK = 0xA3;
        /// <summary>
        /// Hit-test code for the caption; returning it makes Windows move the form when it is
        /// dragged.
        /// </summary>
        private const int HTCAPTION = 2;

        /// <summary>当前鼠标所在部分</summary>
        int m_nSetFormSize = -1;//当前所指的位置,-1代表位置无效
        //定义鼠标松开的位置
        private Point point = new Point(0, 0);
        /// <summary>
        /// Optional external form laid over the content area; while it is null, the move and size
        /// handlers do nothing.
        /// </summary>
        private Form m_PForm = null;
        private AvoidControlFlicker avoidFlicker;
        /// <summary> 属性字段 </summary>
        private float m_Transparency = 1f;

        /// <summary>窗体的透明度0～1：1是不透明</summary>
        public float FormOpacity
        {
            get { return m_Transparency; }
            set
            {
                // Out-of-range values such as 1.5 or -0.1 are ignored, leaving both the field and
                // Opacity unchanged. maxLabel_Click restores this stored value when leaving the
                // maximized state, where Opacity is forced to 1.
                if (value >= 0 && value <= 1)
                {
                    m_Transparency = value;
                    this.Opacity = value;
                }
            }
        }

        /// <summary>
        /// Gates both edge resizing in WndProc and maximizing on a non-client double click; false
        /// by default, so the form stays a fixed size unless this is set.
        /// </summary>
        private bool m_bSize = false;
        /// <summary>
        /// 设定窗体是否可改变大小
        /// </summary>
        public bool ChangeFormSize
        {
            get { return m_bSize; }
            set { m_bSize = value; }
        }

        /// <summary>
        /// Read only inside InitData, which runs in the constructor, so setting it afterwards does
        /// not lift the working-area size cap.
        /// </summary>
        bool m_bFullScreen = false;
        /// <summary>
        /// 是否全屏
        /// </summary>
        public bool FullScreen
        {
            set { m_bFullScreen = value; }
            get { return m_bFullScreen; }
        }

        /// <summary>
        /// Copied to lbContent in FormStyle_Shown, so it must be set before the form is first
        /// shown.
        /// </summary>
        string m_sTitle = string.Empty;
        /// <summary>
        /// 标题
        /// </summary>
        public string StrTitle
        {
            set { m_sTitle = value; }
            get { return m_sTitle; }
        }

        /// <summary>
        /// The three box flags take effect in FormStyle_Shown, so changing them after the form is
        /// shown has no effect.
        /// </summary>
        private bool m_bMinBox = true;
        /// <summary>
        /// 是否显示最小化按钮，属性
        /// </summary>
        public bool BMinBox
        {
            set { m_bMinBox = value; }
            get { return m_bMinBox; }
        }

        private bool m_bMaxBox = true;
        /// <summary>
        /// 是否显示最大化按钮，属性
        /// </summary>
        public bool BMaxBox
        {
            set { m_bMaxBox = value; }
            get { return m_bMaxBox; }
        }

        private bool m_bExitBox = true;
        /// <summary>
        /// 是否显示推出按钮，属性
        /// </summary>
        public bool BExitBox
        {
            set { m_bExitBox = value; }
            get { return m_bExitBox; }
        }
        #endregion

        #region 设计器生成代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelMouseMove.PanelMouseMove bottomPanel;
        private PanelMouseMove.PanelMouseMove titlePanel;
        private System.Windows.Forms.PictureBox titleIconPictureBox;
        private PictureBoxMouseMove.PictureBoxMouseMove lbTopLeft;
        private PictureBoxMouseMove.PictureBoxMouseMove lbLeft;
        private PictureBoxMouseMove.PictureBoxMouseMove lbBottomLeft;
        private PictureBoxMouseMove.PictureBoxMouseMove lbBottom;
        private PictureBoxMouseMove.PictureBoxMouseMove lbBottomRight;
        private PictureBoxMouseMove.PictureBoxMouseMove lbRight;
        private PictureBoxMouseMove.PictureBoxMouseMove lbTopRight;
        private PictureBoxMouseMove.PictureBoxMouseMove lbTitle;
        private ButtenEx.ButtenEx exitLabel;
        private ButtenEx.ButtenEx maxLabel;
        private ButtenEx.ButtenEx minLabel;
        private LableMouseMove lbContent;
        /// <summary>
        /// Protected so derived forms can add their content inside the frame; it is also the only
        /// area FreezeControls suspends painting on.
        /// </summary>
        protected System.Windows.Forms.Panel pnlContainer;
        #endregion

        public formStyle()
        {
            // InitData must follow this call because it reparents, flags and subscribes to the
            // controls created here.
            InitializeComponent();
            ChangeStyle();
            InitData();
            avoidFlicker = new AvoidControlFlicker();
        }
        #region //属性定义
        public Form PForm
        {
            get { return m_PForm; }
            set { m_PForm = value; }
        }
        #endregion
        /// <summary>
        /// 控制窗体的闪烁
        /// </summary>
        /// <param name="b"></param>
        public void FreezeControls(bool b)
        {
            // Delegates to AvoidControlFlicker for pnlContainer only; the title and border
            // controls keep painting.
            avoidFlicker.FreezePainting(pnlContainer, b);
        }
        #region //设置窗体的风格
        ///<summary>
        ///<para>设置窗口某一部分的样式</para>
        ///<para>1 表示设置,0 表示不设置</para>
        ///<para>bUserPaint</para>
        ///<para>ResizeRedraw</para>  
        ///<para>SupportsTransparentBackColor</para>
        ///<para>AllPaintingInWmPaint</para>
        ///<para>OptimizedDoubleBuffer</para>
        ///</summary>
        private void ChangeStyle()
        {
            //设置窗体样式
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Turned off so the form itself does not take focus as a selectable control.
            this.SetStyle(ControlStyles.Selectable, false);
            this.UpdateStyles();//更新控件
            this.DoubleBuffered = true;
        }
        #endregion

        private void InitData()
        {
            //标题和按钮放在标题栏图片上
            lbTitle.Controls.Add(lbContent);
            //在lbTitle 添加titleIconPictureBox
            lbTitle.Controls.Add(titleIconPictureBox);
            //在lbTitle 添加minLabel
            lbTitle.Controls.Add(minLabel);
            //在lbTitle 添加maxLabel
            lbTitle.Controls.Add(maxLabel);
            //在lbTitle 添加exitLabel
            lbTitle.Controls.Add(exitLabel);
            // Each edge control gets one position flag set here; InitializeComponent leaves every
            // flag false.
            lbTopLeft.BTopLeft = true;
            lbLeft.BLeft = true;
            lbBottomLeft.BBottomLeft = true;
            lbBottom.BBottom = true;
            lbBottom.BBottom = true;
            lbBottomRight.BBottomRight = true;
            lbRight.BRight = true;
            lbTopRight.BTopRight = true;
            lbTitle.BTop = true;

            lbRight.AccessibleRole = AccessibleRole.Grip;
            lbLeft.AccessibleRole = AccessibleRole.Grip;

            //拖动窗体的边框后改变窗体的大小  
            lbLeft.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbRight.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbTopLeft.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbLeft.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbBottomLeft.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbBottom.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbBottom.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbBottomRight.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbRight.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            lbTopRight.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);
            // Every edge, the title strip included, reports into the same GetSetCurr, so only the
            // last report before a hit test counts.
            lbTitle.evtSetFormSize += new PictureBoxMouseMove.PictureBoxMouseMove.delSetFormSize(GetSetCurr);

            //禁用按钮的tab索引
            exitLabel.TabStop = false;
            maxLabel.TabStop = false;
            minLabel.TabStop = false;

            //工具栏最大显示区域，设置在屏幕的可视区域，不包含任务栏区域  
            if (!FullScreen)
            {
                // Caps maximizing at the primary screen's working area, so a maximized borderless
                // form leaves the taskbar visible; the sizes of other monitors are not considered.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            }
        }

        /// <summary>
        /// Only stores the code; nothing takes effect until the next WM_NCHITTEST.
        /// </summary>
        private void GetSetCurr(int nSetCurr)
        {
            m_nSetFormSize = nSetCurr;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCHITTEST)
            {
                // DefWndProc supplies the default hit code first; 1 is HTCLIENT, a plain
                // client-area hit.
                this.DefWndProc(ref m);
                // A maximized form keeps the real result, so it cannot be dragged by its client
                // area.
                if (m.Result.ToInt32() == 1 && this.WindowState != FormWindowState.Maximized)
                {
                    //把客户区当作标题栏，以便拖动窗体  
                    m.Result = new IntPtr(HTCAPTION);
                }
                else
                {
                    base.WndProc(ref m);
                }
                // A stored edge code overrides the caption result, letting Windows run its own
                // resize for that edge. It is ignored while the form is maximized or when
                // ChangeFormSize is false.
                if (ChangeFormSize && m_nSetFormSize != -1 && this.WindowState != FormWindowState.Maximized) //改变后窗体的大小  
                {
                    //此窗体大小是鼠标所在的位置，也是窗体大小的边框edge关键参数  
                    m.Result = (IntPtr)m_nSetFormSize;
                }
                // Cleared after every hit test, so a stored code applies to a single hit test and
                // the edge must report again before the next one.
                m_nSetFormSize = -1;
            }
            else if (m.Msg == WM_NCLBUTTONDBLCLK)
            {
                // The message is never passed on, so the default caption double-click behaviour
                // never runs; with ChangeFormSize false, the double click does nothing.
                if (ChangeFormSize)
                {
                    maxLabel_Click(null, EventArgs.Empty);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #region //嵌套窗体的处理//

        private void formStyle_LocationChanged(object sender, EventArgs e)
        {
            if (PForm != null)
            {
                // For a top-level form Location is in screen coordinates. A form at (100, 50) with
                // the 7-wide left strip and the 29-high title panel puts PForm at (107, 79), the
                // content area's corner.
                PForm.Location = new Point(Location.X + lbLeft.Width, Location.Y + titlePanel.Height);
                PForm.Update();
            }
        }

        #endregion
        /// <summary>
        /// 窗体呈现函数，初始化按钮和标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormStyle_Shown(Object sender, System.EventArgs e)
        {
            #region //最小化最大化关闭

            // Each button is enabled per its flag; a disabled button stays visible unless both
            // minimize and maximize are off, in which case both are hidden.
            exitLabel.Enabled = m_bExitBox;
            maxLabel.Enabled = m_bMaxBox;
            minLabel.Enabled = m_bMinBox;

            if (!m_bMaxBox && !m_bMinBox)
            {
                minLabel.Visible = m_bMinBox;
                maxLabel.Visible = m_bMaxBox;
            }

            lbContent.Text = m_sTitle;
            #endregion
        }

        private void exitLabel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void maxLabel_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal and swaps the button's three images to match.
            // Opacity goes to 1 while maximized and back to FormOpacity on restore.
            if (WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Opacity = FormOpacity;
                this.maxLabel.Image = global::FormStyle.Properties.Resources.dazi_2;
                this.maxLabel.MouseEnterImage = global::FormStyle.Properties.Resources.enter_dazi_2;
                this.maxLabel.MouseDownImage = global::FormStyle.Properties.Resources.down_dazin_2;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                this.Opacity = 1;
                this.maxLabel.Image = global::FormStyle.Properties.Resources.zhongxiao_2;
                this.maxLabel.MouseEnterImage = global::FormStyle.Properties.Resources.enter_dazis_2;
                this.maxLabel.MouseDownImage = global::FormStyle.Properties.Resources.down_dazis_2;
            }
        }

        private void minLabel_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void formStyle_SizeChanged(object sender, EventArgs e)
        {
            // With the designer size of 521x249, side strips of 7 and 7 and panels of 29 and 8
            // give PForm 507x212, the same size as pnlContainer.
            if (PForm != null)
                PForm.Size = new Size(this.Size.Width - lbLeft.Width - lbRight.Width, this.Size.Height - titlePanel.Height - bottomPanel.Height);
        }
        /// <summary>
        /// 双击panel执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formStyle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Gated by BMaxBox, unlike the non-client double click in WndProc, which is gated by
            // ChangeFormSize.
            if (m_bMaxBox)
            {
                maxLabel_Click(sender, EventArgs.Empty);
            }

        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // This form's own close is always cancelled and Owner is closed instead; Owner must be
            // set, or the dereference throws NullReferenceException.
            e.Cancel = true;
            base.OnClosing(e);
            this.Owner.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when disposing from code, then lets the
            // base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Docking is laid out from the last-added control back, so titlePanel and bottomPanel take
        /// the full width first, then lbRight and lbLeft, and pnlContainer fills what remains.
        /// TransparencyKey equals both BackColor and pnlContainer's colour, so those areas show
        /// whatever lies behind the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formStyle));
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.lbLeft = new PictureBoxMouseMove.PictureBoxMouseMove();
            this.lbRight = new PictureBoxMouseMove.PictureBoxMouseMove();
            this.bottomPanel = new PanelMouseMove.PanelMouseMove();
            this.lbBottom = new PictureBoxMouseMove.PictureBoxMouseMove();
            this.lbBottomRight = new PictureBoxMouseMove.PictureBoxMouseMove();
            this.lbBottomLeft = new PictureBoxMouseMove.PictureBoxMouseMove();
            this.titlePanel = new PanelMouseMove.PanelMouseMove();
            this.lbContent = new LableMouseMove();
            this.minLabel = new ButtenEx.ButtenEx();
            this.maxLabel = new ButtenEx.ButtenEx();
            this.exitLabel = new ButtenEx.ButtenEx();
            this.titleIconPictureBox = new System.Windows.Forms.PictureBox();
            this.lbTitle = new PictureBoxMouseMove.PictureBoxMouseMove();
            this.lbTopRight = new PictureBoxMouseMove.PictureBoxMouseMove();
            this.lbTopLeft = new PictureBoxMouseMove.PictureBoxMouseMove();
            ((System.ComponentModel.ISupportInitialize)(this.lbLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbRight)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbBottomLeft)).BeginInit();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleIconPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTopLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(7, 29);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(507, 212);
            this.pnlContainer.TabIndex = 10;
            // 
            // lbLeft
            // 
            this.lbLeft.BackColor = System.Drawing.Color.Transparent;
            this.lbLeft.BBottom = false;
            this.lbLeft.BBottomLeft = false;
            this.lbLeft.BBottomRight = false;
            this.lbLeft.BLeft = false;
            this.lbLeft.BRight = false;
            this.lbLeft.BTop = false;
            this.lbLeft.BTopLeft = false;
            this.lbLeft.BTopRight = false;
            this.lbLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbLeft.Image = ((System.Drawing.Image)(resources.GetObject("lbLeft.Image")));
            this.lbLeft.Location = new System.Drawing.Point(0, 29);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.Size = new System.Drawing.Size(7, 212);
            this.lbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lbLeft.TabIndex = 7;
            this.lbLeft.TabStop = false;
            // 
            // lbRight
            // 
            this.lbRight.BackColor = System.Drawing.Color.Transparent;
            this.lbRight.BBottom = false;
            this.lbRight.BBottomLeft = false;
            this.lbRight.BBottomRight = false;
            this.lbRight.BLeft = false;
            this.lbRight.BRight = false;
            this.lbRight.BTop = false;
            this.lbRight.BTopLeft = false;
            this.lbRight.BTopRight = false;
            this.lbRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbRight.Image = ((System.Drawing.Image)(resources.GetObject("lbRight.Image")));
            this.lbRight.Location = new System.Drawing.Point(514, 29);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(7, 212);
            this.lbRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lbRight.TabIndex = 8;
            this.lbRight.TabStop = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanel.BBottom = false;
            this.bottomPanel.BBottomLeft = false;
            this.bottomPanel.BBottomRight = false;
            this.bottomPanel.BLeft = false;
            this.bottomPanel.BRight = false;
            this.bottomPanel.BTop = false;
            this.bottomPanel.BTopLeft = false;
            this.bottomPanel.BTopRight = false;
            this.bottomPanel.Controls.Add(this.lbBottom);
            this.bottomPanel.Controls.Add(this.lbBottomRight);
            this.bottomPanel.Controls.Add(this.lbBottomLeft);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 241);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(521, 8);
            this.bottomPanel.TabIndex = 5;
            // 
            // lbBottom
            // 
            this.lbBottom.BackColor = System.Drawing.Color.Transparent;
            this.lbBottom.BBottom = false;
            this.lbBottom.BBottomLeft = false;
            this.lbBottom.BBottomRight = false;
            this.lbBottom.BLeft = false;
            this.lbBottom.BRight = false;
            this.lbBottom.BTop = false;
            this.lbBottom.BTopLeft = false;
            this.lbBottom.BTopRight = false;
            this.lbBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBottom.Image = ((System.Drawing.Image)(resources.GetObject("lbBottom.Image")));
            this.lbBottom.Location = new System.Drawing.Point(7, 0);
            this.lbBottom.Name = "lbBottom";
            this.lbBottom.Size = new System.Drawing.Size(507, 8);
            this.lbBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lbBottom.TabIndex = 10;
            this.lbBottom.TabStop = false;
            // 
            // lbBottomRight
            // 
            this.lbBottomRight.BackColor = System.Drawing.Color.Transparent;
            this.lbBottomRight.BBottom = false;
            this.lbBottomRight.BBottomLeft = false;
            this.lbBottomRight.BBottomRight = false;
            this.lbBottomRight.BLeft = false;
            this.lbBottomRight.BRight = false;
            this.lbBottomRight.BTop = false;
            this.lbBottomRight.BTopLeft = false;
            this.lbBottomRight.BTopRight = false;
            this.lbBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbBottomRight.Image = ((System.Drawing.Image)(resources.GetObject("lbBottomRight.Image")));
            this.lbBottomRight.Location = new System.Drawing.Point(514, 0);
            this.lbBottomRight.Name = "lbBottomRight";
            this.lbBottomRight.Size = new System.Drawing.Size(7, 8);
            this.lbBottomRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbBottomRight.TabIndex = 11;
            this.lbBottomRight.TabStop = false;
            // 
            // lbBottomLeft
            // 
            this.lbBottomLeft.BackColor = System.Drawing.Color.Transparent;
            this.lbBottomLeft.BBottom = false;
            this.lbBottomLeft.BBottomLeft = false;
            this.lbBottomLeft.BBottomRight = false;
            this.lbBottomLeft.BLeft = false;
            this.lbBottomLeft.BRight = false;
            this.lbBottomLeft.BTop = false;
            this.lbBottomLeft.BTopLeft = false;
            this.lbBottomLeft.BTopRight = false;
            this.lbBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbBottomLeft.Image = ((System.Drawing.Image)(resources.GetObject("lbBottomLeft.Image")));
            this.lbBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.lbBottomLeft.Name = "lbBottomLeft";
            this.lbBottomLeft.Size = new System.Drawing.Size(7, 8);
            this.lbBottomLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbBottomLeft.TabIndex = 8;
            this.lbBottomLeft.TabStop = false;
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.Transparent;
            this.titlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.titlePanel.BBottom = false;
            this.titlePanel.BBottomLeft = false;
            this.titlePanel.BBottomRight = false;
            this.titlePanel.BLeft = false;
            this.titlePanel.BRight = false;
            this.titlePanel.BTop = false;
            this.titlePanel.BTopLeft = false;
            this.titlePanel.BTopRight = false;
            this.titlePanel.Controls.Add(this.lbContent);
            this.titlePanel.Controls.Add(this.minLabel);
            this.titlePanel.Controls.Add(this.maxLabel);
            this.titlePanel.Controls.Add(this.exitLabel);
            this.titlePanel.Controls.Add(this.titleIconPictureBox);
            this.titlePanel.Controls.Add(this.lbTitle);
            this.titlePanel.Controls.Add(this.lbTopRight);
            this.titlePanel.Controls.Add(this.lbTopLeft);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(521, 29);
            this.titlePanel.TabIndex = 3;
            // 
            // lbContent
            // 
            this.lbContent.AutoSize = true;
            this.lbContent.BackColor = System.Drawing.Color.Transparent;
            this.lbContent.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbContent.ForeColor = System.Drawing.Color.Transparent;
            this.lbContent.Location = new System.Drawing.Point(32, 8);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(67, 14);
            this.lbContent.TabIndex = 7;
            this.lbContent.Text = "lbContent";
            // 
            // minLabel
            // 
            this.minLabel._AutoSize = true;
            this.minLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minLabel.AutoSize = false;
            this.minLabel.BackColor = System.Drawing.Color.Transparent;
            this.minLabel.Image = ((System.Drawing.Image)(resources.GetObject("minLabel.Image")));
            this.minLabel.Location = new System.Drawing.Point(432, 4);
            this.minLabel.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("minLabel.MouseDownImage")));
            this.minLabel.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("minLabel.MouseEnterImage")));
            this.minLabel.Name = "minLabel";
            this.minLabel.Size = new System.Drawing.Size(21, 22);
            this.minLabel.TabIndex = 7;
            this.minLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minLabel.Click += new System.EventHandler(this.minLabel_Click);
            // 
            // maxLabel
            // 
            this.maxLabel._AutoSize = true;
            this.maxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxLabel.AutoSize = false;
            this.maxLabel.BackColor = System.Drawing.Color.Transparent;
            this.maxLabel.Image = ((System.Drawing.Image)(resources.GetObject("maxLabel.Image")));
            this.maxLabel.Location = new System.Drawing.Point(455, 4);
            this.maxLabel.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("maxLabel.MouseDownImage")));
            this.maxLabel.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("maxLabel.MouseEnterImage")));
            this.maxLabel.Name = "maxLabel";
            this.maxLabel.Size = new System.Drawing.Size(21, 22);
            this.maxLabel.TabIndex = 8;
            this.maxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxLabel.Click += new System.EventHandler(this.maxLabel_Click);
            // 
            // exitLabel
            // 
            this.exitLabel._AutoSize = true;
            this.exitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exitLabel.AutoSize = false;
            this.exitLabel.BackColor = System.Drawing.Color.Transparent;
            this.exitLabel.Image = ((System.Drawing.Image)(resources.GetObject("exitLabel.Image")));
            this.exitLabel.Location = new System.Drawing.Point(478, 4);
            this.exitLabel.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("exitLabel.MouseDownImage")));
            this.exitLabel.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("exitLabel.MouseEnterImage")));
            this.exitLabel.Name = "exitLabel";
            this.exitLabel.Size = new System.Drawing.Size(21, 22);
            this.exitLabel.TabIndex = 9;
            this.exitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.exitLabel.Click += new System.EventHandler(this.exitLabel_Click);
            // 
            // titleIconPictureBox
            // 
            this.titleIconPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.titleIconPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.titleIconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("titleIconPictureBox.Image")));
            this.titleIconPictureBox.Location = new System.Drawing.Point(5, 3);
            this.titleIconPictureBox.Name = "titleIconPictureBox";
            this.titleIconPictureBox.Size = new System.Drawing.Size(24, 24);
            this.titleIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.titleIconPictureBox.TabIndex = 3;
            this.titleIconPictureBox.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.BBottom = false;
            this.lbTitle.BBottomLeft = false;
            this.lbTitle.BBottomRight = false;
            this.lbTitle.BLeft = false;
            this.lbTitle.BRight = false;
            this.lbTitle.BTop = false;
            this.lbTitle.BTopLeft = false;
            this.lbTitle.BTopRight = false;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Image = ((System.Drawing.Image)(resources.GetObject("lbTitle.Image")));
            this.lbTitle.Location = new System.Drawing.Point(11, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(499, 29);
            this.lbTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lbTitle.TabIndex = 1;
            this.lbTitle.TabStop = false;
            // 
            // lbTopRight
            // 
            this.lbTopRight.BBottom = false;
            this.lbTopRight.BBottomLeft = false;
            this.lbTopRight.BBottomRight = false;
            this.lbTopRight.BLeft = false;
            this.lbTopRight.BRight = false;
            this.lbTopRight.BTop = false;
            this.lbTopRight.BTopLeft = false;
            this.lbTopRight.BTopRight = false;
            this.lbTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbTopRight.Image = ((System.Drawing.Image)(resources.GetObject("lbTopRight.Image")));
            this.lbTopRight.Location = new System.Drawing.Point(510, 0);
            this.lbTopRight.Name = "lbTopRight";
            this.lbTopRight.Size = new System.Drawing.Size(11, 29);
            this.lbTopRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbTopRight.TabIndex = 1;
            this.lbTopRight.TabStop = false;
            // 
            // lbTopLeft
            // 
            this.lbTopLeft.BBottom = false;
            this.lbTopLeft.BBottomLeft = false;
            this.lbTopLeft.BBottomRight = false;
            this.lbTopLeft.BLeft = false;
            this.lbTopLeft.BRight = false;
            this.lbTopLeft.BTop = false;
            this.lbTopLeft.BTopLeft = false;
            this.lbTopLeft.BTopRight = false;
            this.lbTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbTopLeft.Image = ((System.Drawing.Image)(resources.GetObject("lbTopLeft.Image")));
            this.lbTopLeft.Location = new System.Drawing.Point(0, 0);
            this.lbTopLeft.Name = "lbTopLeft";
            this.lbTopLeft.Size = new System.Drawing.Size(11, 29);
            this.lbTopLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lbTopLeft.TabIndex = 0;
            this.lbTopLeft.TabStop = false;
            // 
            // formStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(521, 249);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.lbLeft);
            this.Controls.Add(this.lbRight);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.titlePanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(349, 45);
            this.Name = "formStyle";
            this.Text = "formStyle";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.formStyle_MouseDoubleClick);
            this.SizeChanged += new System.EventHandler(this.formStyle_SizeChanged);
            this.Shown += new System.EventHandler(this.FormStyle_Shown);
            this.LocationChanged += new System.EventHandler(this.formStyle_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.lbLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbRight)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbBottomLeft)).EndInit();
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleIconPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTopLeft)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
