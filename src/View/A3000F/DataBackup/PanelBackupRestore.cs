using LanvoNix.Modbus.A3000F.DataBackup;
using LanvoNix.Presentation;
using LanvoNix.View.A3000F.DataBackup;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.A2500;

namespace LanvoNix.View.A3000F.DataBackup
{
    /// <summary>
    /// Hidden from the designer toolbox; the panel is meant to be hosted in a popup.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelBackupRestore : UserControl, IPopupSupport
    {
        /// <summary>
        /// The title for the dialog if it is in back up mode
        /// </summary>
        private const string TITLE_BACKUP = "Backup — A3000F Setup Data";

        /// <summary>
        /// The title for the dialog if it is in restore mode
        /// </summary>
        private const string TITLE_RESTORE = "Restore — A3000F Setup Data";

        /// <summary>
        /// The displayed message modal backup
        /// </summary>
        private const string MESSAGE_BACKUP = "Back up the configuration of the device.\r\nPlease select the data that you want to back up.";

        /// <summary>
        /// The displayed message modal restore
        /// </summary>
        private const string MESSAGE_RESTORE = "Restore the configuration of the device.\r\nPlease select the data that you want to restore.";

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private Panel panel2;
        private Label lMessage;
        private DataGridView dvMain;
        private DataGridViewTextBoxColumn colMain;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Gets or sets the backup categories. Caution BackupCategories is only filled when the dialog result is Yes
        /// </summary>
        /// <value>
        /// The backup categories.
        /// </value>
        public List<BackupCategory> BackupCategories { get; set; } = new List<BackupCategory>();

        /// <summary>
        /// Fills dvMain with the category rows and reads back the checked ones.
        /// </summary>
        private readonly CategoryInitializer<BackupCategory, string> _mMain = new CategoryInitializer<BackupCategory, string>();

        /// <summary>
        /// Gets or sets a value indicating whether [it is in back up mode].
        /// </summary>
        public BackupMode Mode { get; set; } = BackupMode.Backup;

        /// <summary>
        /// Initializes a new instance of the <see cref="PanelBackupRestore" /> class.
        /// </summary>
        public PanelBackupRestore()
        {
            InitializeComponent();
        }

        /// <summary>Raises the <see cref="E:System.Windows.Forms.Control.Load" /> event.</summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            _mMain.InitializeEvents(dvMain);

            // Start from every valid BackupCategory enum value.
            var selected = Enum.GetValues(typeof(BackupCategory)).OfType<BackupCategory>().Where(f => f.IsValid()).ToList();

            // A preset, non-empty BackupCategories narrows the initial selection to the valid
            // categories it names. A null or empty list leaves every valid category selected.
            // Intersect keeps enum order and drops duplicates.
            if (BackupCategories?.Any() == true)
                selected = selected.Intersect(BackupCategories).ToList();

            List<CategoryConfig<BackupCategory, string>> configs = MakeList("Main Setup");
            // The final flag is true only in restore mode.
            _mMain.Initialize(dvMain, configs, selected, Mode == BackupMode.Restore);

            // The base call comes last so Load handlers see the grid already filled.
            base.OnLoad(e);
        }

        /// <summary>
        /// Makes a list of the backup/restore option modal.
        /// </summary>
        /// <param name="listGroup">The list group.</param>
        /// <returns></returns>
        private static List<CategoryConfig<BackupCategory, string>> MakeList(string listGroup)
        {
            var ret = new List<CategoryConfig<BackupCategory, string>>();
            {
                // A heading row with Menu None. It shares ParentMenu with the rows added below so
                // they sit under it.
                var item = new CategoryConfig<BackupCategory, string>
                {
                    IsTitle = true,
                    Menu = BackupCategory.None,
                    Title = listGroup,
                    ParentMenu = listGroup
                };

                ret.Add(item);                  
            }
            // A row is built for every sub item. IsValid filters only the selection and the
            // confirmed result.
            foreach (BackupCategory backupCategory in BackupCategoryEx.GetSubItems())
            {
                var item = new CategoryConfig<BackupCategory, string>
                {
                    IsTitle = false,
                    Menu = backupCategory,
                    Title = backupCategory.ToDisplayString(),
                    ParentMenu = listGroup
                };

                ret.Add(item);
            }
            return ret;
        }

        /// <summary>
        /// Gets or sets the title of the modal
        /// </summary>
        /// <value>
        /// The title of the modal
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets a value indicating whether this modal is resizable
        /// </summary>
        /// <value>
        /// <c>true</c> if resizable; otherwise, <c>false</c>.
        /// </value>
        public bool Resizable => false;

        /// <summary>
        /// Gets a value indicating whether [ignore escape]. If true the dialog is not closed if the escape key is pressed
        /// </summary>
        /// <value>
        /// <c>true</c> if [ignore escape]; otherwise, <c>false</c>.
        /// </value>
        public bool IgnoreEscape => false;

        /// <summary>
        /// The do prerequisites method is triggered after the dialog is loaded and displayed
        /// </summary>
        public void DoPrerequisites()
        {
            if (btnYes != null)
            {
                btnYes.Focus();
            }

            // Mode must be set before this runs. Until then lMessage shows the backup text set in
            // InitializeComponent.
            Title = Mode == BackupMode.Restore ? TITLE_RESTORE : TITLE_BACKUP;
            lMessage.Text = Mode == BackupMode.Restore ? MESSAGE_RESTORE : MESSAGE_BACKUP;
        }

        /// <summary>
        /// Handles the Click event of the btnYes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnYes_Click(object sender, EventArgs e)
        {
            // Clearing first replaces any preset list given before display, so after Yes the
            // property holds only what was checked in this dialog.
            if (BackupCategories == null) BackupCategories = new List<BackupCategory>();
            BackupCategories.Clear();
            // Only checked categories that pass IsValid are kept, whatever rows the grid shows.
            BackupCategories.AddRange(_mMain.GetItemsChecked(dvMain).Where(f => f.IsValid()));
            // OrderBy is stable, so categories with equal weight keep the order in which the grid
            // returned them.
            var ordered = BackupCategories.OrderBy(f => f.ToWeight()).ToList();
            BackupCategories.Clear();
            BackupCategories.AddRange(ordered);
            // Without a parent form no dialog result is set, though BackupCategories has already
            // been replaced.
            if (ParentForm != null) ParentForm.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// Handles the Click event of the btnNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnNo_Click(object sender, EventArgs e)
        {
            // No leaves BackupCategories untouched, so it still holds whatever was set before the
            // dialog opened.
            if (ParentForm != null) ParentForm.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.lMessage = new Label();
            this.panel1 = new UserPanelTrail();
            this.btnYes = new UserButtonTrail();
            this.btnNo = new UserButtonTrail();
            this.dvMain = new DataGridView();
            this.colMain = new DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(235, 240, 247);
            this.panel2.Controls.Add(this.dvMain);
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Font = new Font("Segoe UI", 8F);
            this.panel2.ForeColor = Color.FromArgb(34, 41, 59);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(10, 3, 10, 10);
            this.panel2.Size = new Size(326, 246);
            this.panel2.TabIndex = 0;
            // 
            // lMessage
            // 
            this.lMessage.Dock = DockStyle.Top;
            this.lMessage.Font = new Font("Segoe UI", 10F);
            this.lMessage.Location = new Point(10, 3);
            this.lMessage.Margin = new Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new Size(306, 54);
            this.lMessage.TabIndex = 0;
            this.lMessage.Text = MESSAGE_BACKUP;
            this.lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Font = new Font("Segoe UI", 9F);
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 246);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(326, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new Padding(0);
            this.btnYes.Location = new Point(158, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Yes";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new EventHandler(this.BtnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnNo.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnNo.Image = null;
            this.btnNo.ImagePadding = new Padding(0);
            this.btnNo.Location = new Point(239, 12);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(75, 25);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "&No";
            this.btnNo.UseFocusCues = true;
            this.btnNo.Click += new EventHandler(this.BtnNo_Click);
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvMain.BorderStyle = BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvMain.ColumnHeadersHeight = 30;
            this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.ColumnHeadersVisible = false;
            this.dvMain.Columns.AddRange(new DataGridViewColumn[] {
            this.colMain});
            this.dvMain.Dock = DockStyle.Fill;
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new Point(10, 57);
            this.dvMain.Name = "dvMain";
            this.dvMain.ReadOnly = true;
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Height = 25;
            this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvMain.Size = new Size(306, 179);
            this.dvMain.TabIndex = 1;
            this.dvMain.TabStop = false;
            // 
            // colMain
            // 
            this.colMain.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colMain.HeaderText = "#";
            this.colMain.Name = "colMain";
            this.colMain.ReadOnly = true;
            this.colMain.Resizable = DataGridViewTriState.False;
            this.colMain.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PanelBackupRestore
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PanelBackupRestore";
            this.Size = new Size(326, 295);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dvMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
