using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LanvoNix.View.Handler
{
    #region WIP comparison
    /// <subtitle>
    /// 비교 작업할 때 주기적으로 수행.
    /// </subtitle>
    public delegate void OnComplete(TimeSpan elapsed);

    /// <subtitle>
    /// 실제 비교작업 후 DialogChanges에서 수행
    /// </subtitle>
    public delegate void OnCompleteApply(TimeSpan elapsed,XBatchResult batchResult, bool isChanged = false);
    #endregion

    /// <summary>
    /// OnComplete의 브로드캐스트와 연동됨. ComplexReader에서 사용.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="elapsed"></param>
    /// <param name="data"></param>
    public delegate void OnComplete<T>(TimeSpan elapsed, List<T> data);

    /// <summary>
    /// Returns the pending changes found over a TCP client using the given parsers.
    /// </summary>
    public delegate List<XChangesCore> OnGetChanges(ModbusTcpClient client, List<IParseProvider> providers);

    /// <summary>
    /// OnEditMode때 rev2.0에서 사용됨. 
    /// </summary>
    public delegate List<XChangesCore> OnGetChangesDiff(ModbusTcpClient client, List<IParseProvider> providers, WatchableDiffType diff);
    /// <summary>
    /// "맨 최초의 prtmap.bin" 부터 "현재" 까지의 변환 배열.
    /// </summary>
    public delegate List<XChangesCore> OnGetChangesDiffRtu(ModbusRtuClient client, List<IParseProvider> providers, WatchableDiffType diff);

    /// <summary>
    /// The TCP and RTU variants have the same shape and differ only in the client type.
    /// </summary>
    public delegate List<XChangesForBackup> OnGetChangesForBackup(ModbusTcpClient client, List<IParseProvider> providers);
    public delegate List<XChangesForBackup> OnGetChangesForBackupRtu(ModbusRtuClient client, List<IParseProvider> providers);

    public delegate List<XChangesCore> OnGetChangesRtu(ModbusRtuClient client, List<IParseProvider> providers);

    /// <summary>
    /// The Cancelable forms take a CancellationToken so a long read can be stopped.
    /// </summary>
    public delegate T OnGetDataCancelableRtu<T>(ModbusRtuClient client, CancellationToken cts);
    public delegate T OnGetDataCancelable<T>(ModbusTcpClient client, CancellationToken cts);
    public delegate T OnGetDataRtu<T>(ModbusRtuClient client);
    public delegate T OnGetData<T>(ModbusTcpClient client);

    /// <summary>
    /// P2P 디바이스의 ProtectionMap.prtmap.bin 받을 때 사용.
    /// </summary>
    public delegate List<XNameValueCore> OnGetNameValues(ModbusTcpClient client, List<IParseProvider> providers);
    public delegate List<XNameValueCore> OnGetNameValuesRtu(ModbusRtuClient client, List<IParseProvider> providers);

    /// <summary>
    /// PropertyGridEx에서 애트리뷰트 값을 분리해서 가져올 때.
    /// </summary>
    public delegate List<TSection> OnGetSection<TSection>(PropertyInfo propInfo);

    /// <summary>
    /// Client lookup is by IP address for TCP and by device address string for RTU.
    /// </summary>
    public delegate ITcpClientInfo OnRequestClient(string ipAddr);
    /// <summary>
    /// Takes no address, so it returns a client that is not bound to one device.
    /// </summary>
    public delegate ModbusRtuClient OnRequestClientForBroadcast();
    public delegate ModbusRtuClient OnRequestClientRtu(string devAddr);
    public delegate List<IParseProvider> OnRequestParsers();
   
    /// <summary>
    /// The Diff variants add a WatchableDiffType that decides how values are written.
    /// </summary>
    public delegate void OnSetData(ModbusTcpClient client);
    /// <summary>
    /// DiffType에 따른 상이한 세팅방식 별칭.
    /// </summary>
    public delegate void OnSetDataDiff(ModbusTcpClient client, WatchableDiffType diff);

    /// <summary>
    /// RTU통신 때문에 추가한 델리게이트 메서드
    /// </summary>
    /// <param name="client"></param>
    /// <param name="diff"></param>
    public delegate void OnSetDataDiffRtu(ModbusRtuClient client, WatchableDiffType diff);

    /// <summary>
    /// RTU 타입일 때 활용. ROOT 단위의 서브 카테고리 변환 때문에 추가함. 
    /// </summary>
    public delegate void OnSetDataDiffRtu<T>(ModbusRtuClient client, T data, WatchableDiffType diff);

    /// <summary>
    /// where T : GmPlcCombineableA2700N 메서드 별칭.
    /// </summary>
    public delegate void OnSetDataDiff<T>(ModbusTcpClient client, T data, WatchableDiffType diff);
    public delegate void OnSetDataRtu(ModbusRtuClient client);
    public delegate void OnSetDataRtu<T>(ModbusRtuClient client, T data);

    /// <summary>
    /// PropertyGridEx에서 마킹된 섹션에 대해서 Setter 실행.
    /// </summary>
    public delegate void OnSetDataSmart<T, TSection>(ModbusTcpClient client, T data, List<TSection> sections);
    public delegate void OnSetDataSmartRtu<T, TSection>(ModbusRtuClient client, T data, List<TSection> sections);
    /// <summary>
    /// Writes typed data through the TCP client.
    /// </summary>
    public delegate void OnSetData<T>(ModbusTcpClient client, T data);


    /// <summary>
    /// XX를 참조하여 DialogChages 팝업을 실행.
    /// </summary>
    public delegate DialogResult OnShowingChanges(List<XChangesCore> data);

    /// <summary>
    /// Returns the dialog result so the caller can decide whether to continue with the backup.
    /// </summary>
    public delegate DialogResult OnShowingChangesForBackup(List<XChangesForBackup> data);

    /// <summary>
    /// XX를 참조하여 DialogComparison을 실행 - "주어진 name value만".
    /// </summary>
    public delegate void OnShowingComparison(List<XNameValueCore> data, string title);

    /// <summary>
    /// 통신 과정을 사용하는 것을 스레드풀에 신고.
    /// </summary>
    public delegate void OnUsingSemaphore();

    /// <summary>
    /// 통신 과정을 사용하는 것을 스레드풀에 신고.
    /// </summary>
    public delegate bool OnUsingSemaphoreTimeout(int millisecondsTimeout);
}
