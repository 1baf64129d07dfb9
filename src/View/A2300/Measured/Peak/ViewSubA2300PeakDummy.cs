/*
 * Shows a minimal peak panel with a warning icon, an "Unknown Module" label and a title bound to
 * the subunit ID in ViewSource. Apply pushes peak data into ViewSource, and the binding made in
 * OnLoad carries the change to the title. The close button only hides the panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
    [ToolboxItem(false)]
    public class ViewSubA2300PeakDummy : UserControl, ISubunitPeak
    {

        #region Properties
        /// <summary>
        /// Settable here, but OnLoad reads it only once to build the title prefix, so it must be
        /// assigned before the control loads.
        /// </summary>
        public SubunitTypeInfo SubunitType { get; set; }
        public ushort SubunitID { get; set; }

        /// <summary>
        /// OnLoad binds to ViewSource.SubunitID as it is at load time, so replacing ViewSource
        /// afterwards leaves the title bound to the old instance.
        /// </summary>
        public WatchSubA2300PeakDummy ViewSource { get; set; } = new WatchSubA2300PeakDummy();
        #endregion

        #region Constructor, Destructor...
        public ViewSubA2300PeakDummy()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }
#endregion

        #region Override(UserControl)
        protected override void OnLoad(System.EventArgs e)
        {
            ProviderViaFormat pvfTitle = new ProviderViaFormat(SubunitTypeInfoEx.ToDisplayString(SubunitType) + " [{0}] Max/Min");

            usTop.AddBindingWithEvents(uw => uw.Text, ViewSource.SubunitID, xo => xo.Parameter, pvfTitle, false);

            base.OnLoad(e);
        }
        #endregion
        #region IBizAppIF<SubUnitMeasuredPeak> 멤버
        /// <summary>
        /// Null resets ViewSource and leaves SubunitID at its previous value; any non-null subunit
        /// is accepted whatever its type.
        /// </summary>
        public void Apply(MeasuredPeakSubunit data)
        {
            MeasuredPeakSubunit SubUnitPeak = data;

            if (SubUnitPeak != null)
            {
                SubunitID = SubUnitPeak.SubunitID;

                ViewSource.ApplyChanges(SubUnitPeak);
            }
            else
            {
                ViewSource.ResetChanges();
            }
        }

        #endregion
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            Visible = false;
        }

        #region Component Designer generated code
        private Label usWarning;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private Label lMessage;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            usWarning = new Label();
            usTop = new UserMenuTitle();
            ubClose = new UserButtonSide();
            lMessage = new Label();
            SuspendLayout();
            // 
            // usWarning
            // 
            usWarning.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usWarning.Image = LanvoNix.Properties.Resources._Warning;
            usWarning.Location = new Point(569, 3);
            usWarning.Name = "usWarning";
            usWarning.Size = new Size(16, 23);
            usWarning.TabIndex = 55;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(3, 3);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new Point(4, 0);
            usTop.Size = new Size(320, 20);
            usTop.TabIndex = 52;
            usTop.Text = "DUMMY [ab]";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(705, 4);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 54;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += new System.EventHandler(UbClose_Click);
            // 
            // lMessage
            // 
            lMessage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lMessage.Enabled = false;
            lMessage.Location = new Point(591, 3);
            lMessage.Name = "lMessage";
            lMessage.Size = new Size(108, 23);
            lMessage.TabIndex = 53;
            lMessage.Text = "Unknown Module";
            lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ViewSubA2300PeakDummy
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usWarning);
            Controls.Add(usTop);
            Controls.Add(ubClose);
            Controls.Add(lMessage);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 5);
            Name = "ViewSubA2300PeakDummy";
            Padding = new Padding(3, 3, 3, 8);
            Size = new Size(725, 34);
            ResumeLayout(false);
        }
        #endregion
    }
}
