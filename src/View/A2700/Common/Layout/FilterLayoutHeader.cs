/*
 * A drop-down menu control whose five stacked buttons each name one row-editing action for a
 * layout table. A click clears the selected item, stores the chosen EditFunctionType and raises
 * Closing, so the host learns of the choice only through that event. The host should subscribe to
 * Closing and read Function, and SelectedItem if it needs it, from inside its handler. _function
 * and _selectedItem are the only state the handlers share. Function reads None until the first
 * click and afterwards keeps the last action chosen.
 */
namespace LanvoNix.View.A2700.Common.Layout
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Presentation;

    using static EditFunctionType;

    /// <summary>
    /// Menu control offering row editing actions for a layout table.
    /// </summary>
    [ToolboxItem(false)]
    public class FilterLayoutHeader : UserControl, IMenuControl
    {
        #region Private Fields
        /// <summary>
        /// Stores the control value.
        /// </summary>
        private string _selectedItem;

        /// <summary>
        /// Stores the control value.
        /// </summary>
        private EditFunctionType _function = None;

        /// <summary>
        /// Stores Items repository.
        /// </summary>
        private List<string> _items = new List<string>();

        /// <summary>
        /// Stores control UI.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpMenu;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sub menu [Add row to left].
        /// </summary>
        private LanvoNix.Presentation.UserButton ubAddLeft;

        /// <summary>
        /// Sub menu [Add row to right].
        /// </summary>
        private LanvoNix.Presentation.UserButton ubAddRight;

        /// <summary>
        /// Sub menu [Reset All IDs].
        /// </summary>
        private LanvoNix.Presentation.UserButton ubDeleteAllIDs;

        /// <summary>
        /// Sub menu [Reset All descriptions].
        /// </summary>
        private LanvoNix.Presentation.UserButton ubDeleteAllNames;

        /// <summary>
        /// Sub menu [Delete current row].
        /// </summary>
        private LanvoNix.Presentation.UserButton ubDelete;
        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="FilterLayoutHeader" /> class.
        /// </summary>
        public FilterLayoutHeader()
        {
            // Creates the five buttons and wires each Click to its handler; ubDelete exists only
            // after this, so EnableActionDelete can be called safely once the constructor has
            // returned.
            InitializeComponent();
        }
        #endregion Constructors

        #region Events
        /// <summary>
        /// Occurs before a dropdown is closed.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion Events

        #region Properties
        /// <summary>
        /// Gets requested function.
        /// </summary>
        public EditFunctionType Function => _function;

        /// <summary>
        /// Gets currently selected item.
        /// </summary>
        public string SelectedItem => _selectedItem;

        /// <summary>
        /// Gets all available items.
        /// </summary>
        public ReadOnlyCollection<string> Items => new ReadOnlyCollection<string>(_items);
        #endregion Properties

        #region Methods
        /// <summary>
        /// Makes enhanced control changes before menu opens.
        /// </summary>
        public void WorkOnOpening()
        {
        }
        #endregion Methods

        #region Public Methods
        /// <summary>
        /// Changes only the delete entry; the other four buttons keep the enabled state set in
        /// InitializeComponent.
        /// </summary>
        public void EnableActionDelete(bool enabled)
        {
            ubDelete.Enabled = enabled;
        }
        #endregion Public Methods

        #region Event Handlers
        /// <summary>
        /// Occurs when control clicked.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event argument.</param>
        private void ubDelete_Click(object sender, System.EventArgs e)
        {
            // Every handler sets this to an empty string, so after any click SelectedItem is empty
            // rather than null; before the first click it is still null.
            _selectedItem = string.Empty;
            // Set before Closing is raised so that a subscriber reading Function inside its
            // handler sees Delete, not the previous value (None on first use).
            _function = Delete;
            // Raised with reason CloseCalled and Cancel false; with no subscriber the
            // null-conditional skips the call and only the stored state changes.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled) { Cancel = false });
        }

        /// <summary>
        /// Occurs when control clicked.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event argument.</param>
        private void ubAddLeft_Click(object sender, System.EventArgs e)
        {
            // Same three steps as the delete handler, in the same order, so Function is already
            // AddLeft when Closing fires.
            _selectedItem = string.Empty;
            _function = AddLeft;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled) { Cancel = false });
        }

        /// <summary>
        /// Occurs when control clicked.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event argument.</param>
        private void ubAddRight_Click(object sender, System.EventArgs e)
        {
            // Clears the item first; the order of these two assignments does not matter, as long
            // as both come before the event.
            _selectedItem = string.Empty;
            _function = AddRight;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled) { Cancel = false });
        }

        /// <summary>
        /// Occurs when control clicked.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event argument.</param>
        private void ubDeleteAllIDs_Click(object sender, System.EventArgs e)
        {
            _selectedItem = string.Empty;
            // The button named ubDeleteAllIDs maps to ResetID, so trace this action by its handler
            // and not by its text.
            _function = ResetID;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled) { Cancel = false });
        }

        /// <summary>
        /// Occurs when control clicked.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event argument.</param>
        private void ubDeleteAllNames_Click(object sender, System.EventArgs e)
        {
            _selectedItem = string.Empty;
            // The button named ubDeleteAllNames maps to ResetName, and its label reads Reset All
            // descriptions.
            _function = ResetName;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled) { Cancel = false });
        }
        #endregion Event Handlers

        #region Windows Form Designer Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///   <code>true</code> if managed resources should be disposed; otherwise, <code>false</code>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The container's components are released only on explicit disposal; on the finalizer
            // path (disposing false) managed objects are left alone.
            if (disposing)
            {
                this.components?.Dispose();
            }
            // Runs in both cases so the base control releases its handle and, when disposing is
            // true, also disposes its child controls, including flpMenu and the buttons it holds.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.ubDelete = new LanvoNix.Presentation.UserButton();
            this.ubAddLeft = new LanvoNix.Presentation.UserButton();
            this.ubAddRight = new LanvoNix.Presentation.UserButton();
            this.ubDeleteAllIDs = new LanvoNix.Presentation.UserButton();
            this.ubDeleteAllNames = new LanvoNix.Presentation.UserButton();
            this.flpMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // flpMenu
            //
            this.flpMenu.BackColor = Color.White;
            this.flpMenu.Controls.Add(this.ubDelete);
            this.flpMenu.Controls.Add(this.ubAddLeft);
            this.flpMenu.Controls.Add(this.ubAddRight);
            this.flpMenu.Controls.Add(this.ubDeleteAllIDs);
            this.flpMenu.Controls.Add(this.ubDeleteAllNames);
            this.flpMenu.Dock = DockStyle.Fill;
            this.flpMenu.FlowDirection = FlowDirection.TopDown;
            this.flpMenu.Location = new Point(1, 1);
            this.flpMenu.Name = "flpMenu";
            this.flpMenu.Padding = new Padding(1);
            this.flpMenu.Size = new Size(157, 117);
            this.flpMenu.TabIndex = 3;
            //
            // ubDelete
            //
            this.ubDelete.Alignment = StringAlignment.Near;
            this.ubDelete.BorderColor = Color.White;
            this.ubDelete.BorderColorDisabled = Color.White;
            this.ubDelete.Location = new Point(1, 1);
            this.ubDelete.Margin = new Padding(0);
            this.ubDelete.Name = "ubDelete";
            this.ubDelete.Padding = new Padding(4, 0, 4, 0);
            this.ubDelete.Size = new Size(155, 23);
            this.ubDelete.TabIndex = 0;
            this.ubDelete.Text = "Delete current row";
            this.ubDelete.UseFocusCues = false;
            this.ubDelete.Click += new System.EventHandler(this.ubDelete_Click);
            //
            // ubAddLeft
            //
            this.ubAddLeft.Alignment = StringAlignment.Near;
            this.ubAddLeft.BorderColor = Color.White;
            this.ubAddLeft.Location = new Point(1, 24);
            this.ubAddLeft.Margin = new Padding(0);
            this.ubAddLeft.Name = "ubAddLeft";
            this.ubAddLeft.Padding = new Padding(4, 0, 4, 0);
            this.ubAddLeft.Size = new Size(155, 23);
            this.ubAddLeft.TabIndex = 1;
            this.ubAddLeft.Text = "Add row to left";
            this.ubAddLeft.UseFocusCues = false;
            this.ubAddLeft.Click += new System.EventHandler(this.ubAddLeft_Click);
            //
            // ubAddRight
            //
            this.ubAddRight.Alignment = StringAlignment.Near;
            this.ubAddRight.BorderColor = Color.White;
            this.ubAddRight.Location = new Point(1, 47);
            this.ubAddRight.Margin = new Padding(0);
            this.ubAddRight.Name = "ubAddRight";
            this.ubAddRight.Padding = new Padding(4, 0, 4, 0);
            this.ubAddRight.Size = new Size(155, 23);
            this.ubAddRight.TabIndex = 2;
            this.ubAddRight.Text = "Add row to right";
            this.ubAddRight.UseFocusCues = false;
            this.ubAddRight.Click += new System.EventHandler(this.ubAddRight_Click);
            //
            // ubDeleteAllIDs
            //
            this.ubDeleteAllIDs.Alignment = StringAlignment.Near;
            this.ubDeleteAllIDs.BorderColor = Color.White;
            this.ubDeleteAllIDs.Location = new Point(1, 70);
            this.ubDeleteAllIDs.Margin = new Padding(0);
            this.ubDeleteAllIDs.Name = "ubDeleteAllIDs";
            this.ubDeleteAllIDs.Padding = new Padding(4, 0, 4, 0);
            this.ubDeleteAllIDs.Size = new Size(155, 23);
            this.ubDeleteAllIDs.TabIndex = 3;
            this.ubDeleteAllIDs.Text = "Reset All IDs";
            this.ubDeleteAllIDs.UseFocusCues = false;
            this.ubDeleteAllIDs.Click += new System.EventHandler(this.ubDeleteAllIDs_Click);
            //
            // ubDeleteAllNames
            //
            this.ubDeleteAllNames.Alignment = StringAlignment.Near;
            this.ubDeleteAllNames.BorderColor = Color.White;
            this.ubDeleteAllNames.Location = new Point(1, 93);
            this.ubDeleteAllNames.Margin = new Padding(0);
            this.ubDeleteAllNames.Name = "ubDeleteAllNames";
            this.ubDeleteAllNames.Padding = new Padding(4, 0, 4, 0);
            this.ubDeleteAllNames.Size = new Size(155, 23);
            this.ubDeleteAllNames.TabIndex = 4;
            this.ubDeleteAllNames.Text = "Reset All descriptions";
            this.ubDeleteAllNames.UseFocusCues = false;
            this.ubDeleteAllNames.Click += new System.EventHandler(this.ubDeleteAllNames_Click);
            //
            // This
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.flpMenu);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "FilterLayoutHeader";
            this.Padding = new Padding(1);
            this.Size = new Size(159, 119);
            this.flpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
