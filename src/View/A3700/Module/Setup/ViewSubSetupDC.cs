/*
 * A settings panel for a DC module that hands its three grids (digital output, digital input, DC
 * channel) and their panels to a ModuleSetupBizDC helper at construction. RefreshData passes
 * module data to that helper. The Refresh and Apply buttons call delegates set by the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;


using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Util;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Module.Setup {
	[ToolboxItem( false )]
	public partial class ViewSubSetupDC : UserControl, IModuleSetup, IPropertyDictionary {
		private readonly ModuleSetupBizDC _bizModule;

		public Modbus.A3700.Measured.ModuleTypeInfo ModuleType => Modbus.A3700.Measured.ModuleTypeInfo.DC;
		public ushort ModuleID {
			get => _bizModule.ID;
			set => _bizModule.ID = value;
		}

		public OnApplyModule ApplyModuleData { get; set; }
		public OnRefreshModule RefreshModuleData { get; set; }

		public ViewSubSetupDC() {
			InitializeComponent();
			Color cBorder = SystemColors.ActiveBorder.BlendWith( BackColor, 50 );
			this.SetStyleRoundedBorder( cBorder );

			if( _bizModule is null ) _bizModule = new ModuleSetupBizDC();
			_bizModule.InitializeExpressions();
			_bizModule.Initialize( this.usTop, this.cmsEmpty );
			_bizModule.InitializeDO( this.dvDO, this.pnlDO );
			_bizModule.InitializeDI( this.dvDI, this.pnlDI );
			_bizModule.InitializeDC( this.dvDC, this.pnlDC );
		}

		protected override void OnHandleDestroyed( EventArgs e ) { BizBinding.HideToolTip(); base.OnHandleDestroyed( e ); }
		public Dictionary<PropertyInfo, string> GetDictionary() => _bizModule?.GetDictionary();
		public void RefreshData( SetupModule data ) {
			_bizModule.Refresh( data );
		}

		private void ubClose_Click( object sender, EventArgs e ) => this.Visible = false;
		private void ubRefresh_Click( object sender, EventArgs e ) {
			// Clears the helper's key list before asking the host to reload this module.
			_bizModule.ClearListkey();
			RefreshModuleData?.Invoke( ModuleID, ModuleType, true );
		}
		private void ubApply_Click( object sender, EventArgs e ) {
			// Apply stops unless a host delegate is set, the warning dialog returns Yes, and the
			// password check returns OK.
			if( ApplyModuleData is null ) return;
			if( MessageBox2.ShowWarning( false ) != DialogResult.Yes ) return;
			if( UserAuthority.CheckPassword() != DialogResult.OK ) return;
			// Sends the full settings, the changed entries and the helper's key list together.
			ApplyModuleData( _bizModule.GetStuffSetupDC(), _bizModule.GetStuffSetupChangesDC(), _bizModule.ListKey );
		}
	}
}
