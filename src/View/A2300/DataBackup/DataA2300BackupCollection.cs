using System;
using System.Collections.Generic;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// A2300 장비 백업 데이터 목록 데이터.
    /// </summary>
    public class DataA2300BackupCollection
    {
        #region [ 프로퍼티 영역 ]

        /// <summary>
        /// 백업 수행 시간.
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 백업 데이터 목록.
        /// </summary>
        public List<DataA2300Backup> Data { get; set; }

        #endregion

        #region [ 생성자 영역 ]

        /// <summary>
        /// 기본 생성자.
        /// </summary>
        public DataA2300BackupCollection()
        {
            // Null means no backup time has been set yet.
            CreationTime    = null;
            // The list starts empty but not null, so callers can add meters or loop over it at
            // once; zero capacity keeps an unused collection small.
            Data            = new List<DataA2300Backup>(0);
        }

        #endregion
    }
}
