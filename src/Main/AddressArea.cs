using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.Main
{
    /// <summary>
    /// The address list on the left of a window: the views of the content panel are handed its
    /// selected address and its checked addresses. The TCP, RTU and tree lists derive from it.
    /// </summary>
    public abstract class AddressArea : UserControl
    {
        /// <summary>
        /// The selection, the checks or the list changed: the open views get the addresses again.
        /// </summary>
        public event EventHandler AddressChanged;

        /// <summary>
        /// The buttons above the list.
        /// </summary>
        protected readonly FlowLayoutPanel pTools = new FlowLayoutPanel
        {
            Dock = DockStyle.Top,
            Height = 30,
            Padding = new Padding(2),
            BackColor = Color.FromArgb(42, 52, 61),
        };

        protected AddressArea()
        {
            Dock = DockStyle.Fill;
            Font = new Font("Segoe UI", 9F);
            BackColor = Color.FromArgb(58, 77, 92);
            Controls.Add(pTools);
        }

        /// <summary>
        /// RTU lists hand device addresses on the open serial line, the others IP addresses.
        /// </summary>
        public virtual bool IsRtu => false;

        public abstract string GetSelectedAddress();

        public abstract List<string> GetCheckedAddressList();

        public abstract List<string> GetAllAddressList();

        /// <summary>
        /// Adds addresses given as text (Program.cs's arguments); the first one is selected when
        /// the list is replaced.
        /// </summary>
        public abstract void AddAddresses(List<string> list, bool append);

        protected void RaiseAddressChanged() => AddressChanged?.Invoke(this, EventArgs.Empty);

        protected UserButton AddTool(string text, EventHandler click)
        {
            var button = new UserButton
            {
                Text = text,
                Size = new Size(60, 24),
                Margin = new Padding(1),
                Font = new Font("Segoe UI", 8F),
            };
            button.Click += click;
            pTools.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// The address grids share their layout: check, selection marker, address, user state.
        /// </summary>
        protected static DataGridView CreateGrid(params DataGridViewColumn[] columns)
        {
            var dv = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToResizeRows = false,
                AllowDrop = true,
                BackgroundColor = Color.FromArgb(58, 77, 92),
                BorderStyle = BorderStyle.None,
                ColumnHeadersHeight = 24,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                RowHeadersVisible = false,
                ScrollBars = ScrollBars.None,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
            };
            dv.RowTemplate.Height = 22;
            dv.DefaultCellStyle.BackColor = Color.FromArgb(58, 77, 92);
            dv.DefaultCellStyle.ForeColor = Color.White;
            dv.Columns.AddRange(columns);
            return dv;
        }

        protected static DataGridViewColumn[] AddressColumns(string header)
        {
            return new DataGridViewColumn[]
            {
                new DataGridViewCheckBoxColumn { Width = 28, ReadOnly = true, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable },
                new DataGridViewTextBoxColumn { Width = 20, ReadOnly = true, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable },
                new DataGridViewTextBoxColumn { HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable },
                new DataGridViewTextBoxColumn { Visible = false },
            };
        }
    }
}
