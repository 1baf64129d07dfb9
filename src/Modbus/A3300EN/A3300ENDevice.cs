/*
 * Wraps a Modbus client for one meter and turns each operation into register traffic. Locks,
 * resets, clears and commands are single-register writes. Grouped settings are read or written by
 * passing a new Biz descriptor, together with the stored client, to the generic GetData or SetData
 * helpers. Unlock routines read the lock register before writing anything. The backup pair
 * combines the per-group getters and setters in a fixed order, filtered by a list of categories.
 */
using LanvoNix.Modbus.Serial;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3300EN
{
    using LanvoNix.Modbus.A3300EN.DataBackup;
    using LanvoNix.Modbus.A3300EN.Main;
    using LanvoNix.Modbus.A3300EN.Measured;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    
    /// <summary>
    /// The only state is the client, so every call goes straight to the device and no value read
    /// earlier is cached.
    /// </summary>
    public class A3300ENDevice : IDevice
    {
        /// <summary>
        /// Client 연결
        /// </summary>
        private IModbus _client = null;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="iModbus"></param>
        public A3300ENDevice(IModbus iModbus)
        {
            // The argument is stored before the check, but the throw still stops this constructor
            // from producing an instance with a null client.
            _client = iModbus;

            if (_client == null)
                throw new ArgumentNullException("client");
        }

        /// <summary>
        /// Reads the product ID while constructing, so iModbus must already be able to answer a
        /// holding-register read at this point; no null check is made first.
        /// </summary>
        public A3300ENDevice(DaldadexType Alias, IModbus iModbus)
        {
            _client = iModbus;
            if (IsValidDevice() == false)
            {
                // A product ID matching neither model clears the client, so the object is still
                // constructed but holds no connection for later calls.
                _client = null;
            }
        }

        /// <summary>
        /// Lets a ModbusRtuClient be used where this type is expected; a null client converts to
        /// null instead of reaching the throwing constructor, and no product ID check is made.
        /// </summary>
        public static implicit operator A3300ENDevice(ModbusRtuClient device)
        {
            if (device == null)
                return null;
            return new A3300ENDevice(device);
        }

        #region Control
        /// <summary>
        /// 제어탭 Lock
        /// </summary>
        public void LockControl()
        {
            // Locking is one write of 1 with no prior read, so it is sent even when the tab is
            // already locked.
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockControl, 1);
        }

        /// <summary>
        /// 제어탭 Unlock
        /// </summary>
        public void UnlockControl()
        {
            ushort[] res = new ushort[1];

            // Reads the current lock value first, so a tab that is already unlocked costs no
            // writes.
            _client.ReadHoldingRegisters((ushort)MapA3300ENHoldingAddr.LockControl, 1, res);

            // Only 0 counts as unlocked; any nonzero value, not just 1, goes on to the write
            // sequence.
            if (res[0] == 0)
                return;


            // Four writes go to the same register back to back, with no reads or delays between
            // them. The device receives these exact values in this exact order.
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockControl, 0x8FC);
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockControl, 0);
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockControl, 0x640);
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockControl, 1);
        }
        #endregion

        #region Setup
        /// <summary>
        /// 세팅탭 Lock
        /// </summary>
        public void LockSetup()
        {
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockSetup, 1);
        }

        /// <summary>
        /// 세팅탭 Unlock
        /// </summary>
        public void UnlockSetup()
        {
            ushort[] res = new ushort[1];

            _client.ReadHoldingRegisters((ushort)MapA3300ENHoldingAddr.LockSetup, 1, res);

            if (res[0] == 0)
                return;

            // Same four-step sequence as UnlockControl, sent to the setup lock register; only the
            // third value differs.
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockSetup, 0x8FC);
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockSetup, 0);
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockSetup, 0x2BC);
            _client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.LockSetup, 1);
        }
        #endregion

        #region Calibration
        /// <summary>
        /// 캘리브레이션 Unlock
        /// </summary>
        public void UnlockCalibration()
        {
            // skip.
            return;
        }

        /// <summary>
        /// 캘리브레이션 Lock
        /// </summary>
        public void LockCalibration()
        {
            // skip.
            return;
        }
        #endregion

        #region Check Device
        /// <summary>
        /// 유효한 디바이스인지 검증 (제품ID 확인)
        /// </summary>
        /// <returns></returns>
        public bool IsValidDevice()
        {
            ushort[] res = new ushort[1];

            // Reads one holding register at the product ID address. There is no exception
            // handling, so a failing read reaches the caller, or the second constructor.
            _client.ReadHoldingRegisters((ushort)MapA3300ENHoldingAddr.ProductID, 1, res);

            // Either model code counts as valid, so an A3300E passes as well as an A3300EN; any
            // other value, including 0, gives false.
            return res[0] == (ushort)DaldadexModel.A3300E|| res[0] == (ushort)DaldadexModel.A3300EN;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 장치 재실행
        /// </summary>
        public void SetSystemCommandReboot()
        {
            try
            {
                // Exceptions from the reboot write are swallowed, so the wait and the reset to
                // None still run if this write fails.
                this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.SystemCommands, (ushort)SystemCommand.Reboot);
            }
            catch
            { }

            // Blocks the calling thread for five seconds between sending the reboot command and
            // writing None back to the command register.
            Thread.Sleep(5000);

            try
            {
                this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.SystemCommands, (ushort)SystemCommand.None);
            }
            catch { }
           
        }

        public void SetSystemCommandRebootA3300EN()
        {
            try
            {
                // Uses the separate A3300EN command register and code. Unlike
                // SetSystemCommandReboot there is no wait and no follow-up write of None, and any
                // failure is swallowed.
                this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.SystemCommandsA3300EN, (ushort)SystemCommandA3300EN.Reboot);
            }
            catch { }
        }
        /// <summary>
        /// 기본정보 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainInfo GetMainInfo()
        {
            // Each getter creates a new descriptor per call and passes it with the client to
            // GetData. The matching setter uses the same descriptor type, so a group that is read
            // and then written back goes through one descriptor.
            return Serial.IBizGetterEx.GetData<StuffMainInfo>(this._client, new BizMainInfo());          
        }

        /// <summary>
        /// 시리얼 설정 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetSerialSetup(StuffMainSerialSetup data)
        {
            // Network settings in the backup go through this setter, so a backup restore with the
            // Network category rewrites the serial parameters.
            Serial.IBizSetterEx.SetData<StuffMainSerialSetup>(this._client, new BizSerialSetup(), data);
        }

        /// <summary>
        /// 시리얼 설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainSerialSetup GetSerialSetup()
        {
           return  Serial.IBizGetterEx.GetData<StuffMainSerialSetup>(this._client, new BizSerialSetup());
            
        }

        /// <summary>
        /// UI설정 추가/설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainUserInterfaceSetup GetUserInterfaceSetup()
        {
            return Serial.IBizGetterEx.GetData<StuffMainUserInterfaceSetup>(this._client, new BizUserInterfaceSetup());
            
        }

        /// <summary>
        /// UI설정 추가/설정 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetUserInterfaceSetup(StuffMainUserInterfaceSetup data)
        {
            Serial.IBizSetterEx.SetData<StuffMainUserInterfaceSetup>(this._client, new BizUserInterfaceSetup(), data);
        }

        /// <summary>
        /// 측정설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainMeasSetup GetMeasSetup()
        {
            return  Serial.IBizGetterEx.GetData<StuffMainMeasSetup>(this._client, new BizMeasSetup());
            
        }

        /// <summary>
        /// 측정설정 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetMeasSetup(StuffMainMeasSetup data)
        {
           Serial.IBizSetterEx.SetData<StuffMainMeasSetup>(this._client, new BizMeasSetup(), data);
        }

        /// <summary>
        /// 에너지 레벨 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainEnergyLevelSetup GetEnergyLevelSetup()
        {
            return Serial.IBizGetterEx.GetData<StuffMainEnergyLevelSetup>(this._client, new BizEnergyLevelSetup());
            
        }

        /// <summary>
        /// 에너지 레벨 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetEnergyLevelSetup(StuffMainEnergyLevelSetup data)
        {
            Serial.IBizSetterEx.SetData<StuffMainEnergyLevelSetup>(this._client, new BizEnergyLevelSetup(), data);
        }

        /// <summary>
        /// 외부 입력 설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainSourceSelectionSetup GetSourceSelectionSetup()
        {
            return Serial.IBizGetterEx.GetData<StuffMainSourceSelectionSetup>(this._client, new BizSourceSelectionSetup());
            
        }

        /// <summary>
        /// 외부 입력 설정 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetSourceSelectionSetup(StuffMainSourceSelectionSetup data)
        {
            Serial.IBizSetterEx.SetData<StuffMainSourceSelectionSetup>(this._client, new BizSourceSelectionSetup(), data);
        }

        /// <summary>
        /// 이력 설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainAggregationSetup GetAggregationSetup()
        {
           // Aggregation, remote lock and control settings have accessors here but are not covered
           // by any backup category below.
           return  Serial.IBizGetterEx.GetData<StuffMainAggregationSetup>(this._client, new BizAggregationSetup());
        }

        /// <summary>
        /// 이력 설정 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetAggregationSetup(StuffMainAggregationSetup data)
        {
            Serial.IBizSetterEx.SetData<StuffMainAggregationSetup>(this._client, new BizAggregationSetup(), data);
        }

        /// <summary>
        /// 메인 원격잠금 설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainRemoteLockSetup GetRemoteLockSetup()
        {
            return  Serial.IBizGetterEx.GetData<StuffMainRemoteLockSetup>(this._client, new BizRemoteLockSetup());
            
        }

        /// <summary>
        /// 이벤트 설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainEventSetup GetEventSetup()
        {
            return Serial.IBizGetterEx.GetData<StuffMainEventSetup>(this._client, new BizEventSetup());
            
        }

        /// <summary>
        /// 이벤트 설정 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetEventSetup(StuffMainEventSetup data)
        {
            Serial.IBizSetterEx.SetData<StuffMainEventSetup>(this._client, new BizEventSetup(), data);
        }

        /// <summary>
        /// 이벤트 LED 클리어
        /// </summary>
        public void ClearEventLED()
        {
            // The specific clear flag is written first and the common Clear register second; the
            // backlight and log clears follow the same two-write order.
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Event_LED_Clear, (ushort)ClearState.Clear);
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Clear, (ushort)ClearState.Clear);
        }

        /// <summary>
        /// 이벤트 Backlight 클리어
        /// </summary>
        public void ClearEventBacklight()
        {
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Event_Back_Light_Clear, (ushort)ClearState.Clear);
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Clear, (ushort)ClearState.Clear);
        }

        /// <summary>
        /// 이벤트 Log 클리어
        /// </summary>
        public void ClearEventLog()
        {
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Event_Log_Clear, (ushort)ClearState.Clear);
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Clear, (ushort)ClearState.Clear);
        }

        /// <summary>
        /// 제어설정 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public StuffMainControlSetup GetContorlSetup()
        {
            return  Serial.IBizGetterEx.GetData<StuffMainControlSetup>(this._client, new BizControlSetup());

        }

        /// <summary>
        /// 제어설정 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetContorlSetup(StuffMainControlSetup data)
        {
            Serial.IBizSetterEx.SetData<StuffMainControlSetup>(this._client, new BizControlSetup(), data);
        }

        /// <summary>
        /// 수요 리셋
        /// </summary>
        public void ResetDemand()
        {
            // Each reset or sync is one write of 1 to its own register, with no read-back and no
            // later write of 0.
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Reset_Demand, 1);
        }
        /// <summary>
        /// 에너지 리셋
        /// </summary>
        public void ResetEnergy()
        {
            this._client.WriteSingleRegister((ushort) MapA3300ENHoldingAddr.Reset_Energy, 1);
        }
        /// <summary>
        /// 피크 리셋
        /// </summary>
        public void ResetPeak()
        {
            this._client.WriteSingleRegister((ushort) MapA3300ENHoldingAddr.Reset_Peak, 1);
        }

        /// <summary>
        /// 수요 동기화
        /// </summary>
        public void SetSyncDemand()
        {
            this._client.WriteSingleRegister((ushort)MapA3300ENHoldingAddr.Sync_Demand, 1);
        }

        /// <summary>
        /// 표시부 표시 페이지
        /// </summary>
        /// <param name="page"></param>
        public void SetDisplayPage(DIsplayPage page)
        {
            // The enum's numeric value is written as is, so an integer cast to DIsplayPage that
            // matches no listed member is still sent.
            this._client.WriteSingleRegister((ushort) MapA3300ENHoldingAddr.ChangePage_Display, (ushort) page);
        }

        /// <summary>
        /// 측정값 갱신 _A3300EN
        /// </summary>
        /// <returns></returns>
        public StuffMeasBase GetA3300ENMeasuredBase()
        {
            
                // A null result from GetData is replaced with an empty StuffMeasBase, so this
                // method never returns null; the NoVol read below does the same.
                return Serial.IBizGetterEx.GetData<StuffMeasBase>(this._client, new BizMeasBase()) ?? new StuffMeasBase();           
            
        }

        /// <summary>
        /// 측정값 갱신(전압,고조파파형 제외) _A3300EN
        /// </summary>
        /// <returns></returns>
        public StuffMeasNoVol GetA3300ENMeasuredNoVol()
        {
           
           return  Serial.IBizGetterEx.GetData<StuffMeasNoVol>(this._client, new BizMeasNoVol()) ?? new StuffMeasNoVol();
           
        }

        /// <summary>
        /// 측정값 갱신(이벤트)
        /// </summary>
        /// <returns></returns>
        public StuffMeasEvent GetMeasuredEvent()
        {
            // Unlike the two measurement reads above, there is no null substitution here; whatever
            // GetData returns is passed through.
            return Serial.IBizGetterEx.GetData<StuffMeasEvent>(this._client, new BizMeasEvent());
        }

        /// <summary>
        /// 펌웨어 업데이트 개시 지시 처리
        /// </summary>
        public void ResetUpdateData()
        {
            // The four values are written one at a time, in this order, to the firmware command
            // register.
            ushort[] data = new ushort[]{2014, 6, 23, 90};
            for(int i=0; i<data.Length ; i++)
            {
                this._client.WriteSingleRegister((ushort) MapA3300ENHoldingAddr.Firmware_Command, data[i]);
                // A one-second pause follows every write, including the last, so the call blocks
                // for about four seconds.
                System.Threading.Thread.Sleep(1000);

            }
        }

        /// <summary>
        /// 전체 설정값 백업 가져오기 - ReadData
        /// </summary>
        /// <returns></returns>
        public BackupData GetBackupDataWhole(List<BackupCategory> listCate, byte deviceAddr)
        {
            // The list itself, not a copy, is stored in Categories. Categories missing from the
            // list leave their properties unset, and a null list throws at the first Contains.
            BackupData data = new BackupData() { DeviceAddress = deviceAddr, Categories = listCate};

            // 목록에 들어있는지 검증
            if (listCate.Contains(BackupCategory.Measurement))
                data.Measurement = this.GetMeasSetup();

            // Each category is checked once, so a duplicate entry in the list does not cause a
            // second device read.
            if (listCate.Contains(BackupCategory.Energy))
                data.EnergyLevel = this.GetEnergyLevelSetup();

            if (listCate.Contains(BackupCategory.SourceSelection))
                data.SourceSelection = this.GetSourceSelectionSetup();

            if (listCate.Contains(BackupCategory.Event))
                data.Event = this.GetEventSetup();

            if (listCate.Contains(BackupCategory.UserInterface))
                data.UserInterface = this.GetUserInterfaceSetup();

            // The Network category is filled from the serial setup group.
            if (listCate.Contains(BackupCategory.Network))
                data.Network = this.GetSerialSetup();

            return data;
            
        }

        /// <summary>
        /// 전체 설정값 백업 설정하기 - WriteData
        /// </summary>
        /// <param name="data"></param>
        public void SetBackupDataWhole(BackupData data, List<BackupCategory> listCate)
        {
            // The categories to restore come from listCate, not from data.Categories. A listed
            // category whose property is null is still handed to its setter.
            if (listCate.Contains(BackupCategory.Measurement))
                this.SetMeasSetup(data.Measurement);

            if (listCate.Contains(BackupCategory.Energy))
                this.SetEnergyLevelSetup(data.EnergyLevel);

            if (listCate.Contains(BackupCategory.SourceSelection))
                this.SetSourceSelectionSetup(data.SourceSelection);

            if (listCate.Contains(BackupCategory.Event))
                this.SetEventSetup(data.Event);

            if (listCate.Contains(BackupCategory.UserInterface))
                this.SetUserInterfaceSetup(data.UserInterface);

            // Serial settings are written last, after every other selected group has been sent.
            if (listCate.Contains(BackupCategory.Network))
                this.SetSerialSetup(data.Network);

        }

        #endregion
    }
}
