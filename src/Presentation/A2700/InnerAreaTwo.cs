using System;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// 2세대 AR2700 설비용으로 InnerArea가 개선되었습니다.
    /// 1세대에서 중복코드가 발생한곳은 정리하고 속성들도 불필요한것은 제거했습니다.
    /// </summary>
    public class InnerAreaTwo
    {
        /// <summary>
        /// ID is nullable, so an area with no ID is never the incoming area. Saved-value setters
        /// set IsDirty only when the value differs.
        /// </summary>
        private static readonly int ID_INCOMING = 0; // 입고 ID는 0, 1번으로 시작, 1번을 Default 비율을 가지게 됨..

        public static readonly int MINIMUM_SIZE = 2;

        private int? _id;
        private int? _idAlternative;
        private int _ratio;
        private bool _isSplit;
        private bool _isEditing;

        #region Property
        /// <summary>
        /// 공간 ID
        /// </summary>
        public int? ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// 보조 공간 ID.
        /// </summary>
        public int? IDAlternative
        {
            get { return _idAlternative; }
            set
            {
                if (_idAlternative != value)
                {
                    _idAlternative = value;
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// 공간 비중
        /// </summary>
        public int Ratio
        {
            get { return _ratio; }
            set
            {
                if (_ratio != value)
                {
                    _ratio = value;
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// 저장공간/보조저장공간.
        /// true면 각각, false면 같이 사용합니다.
        /// </summary>
        public bool IsSplit
        {
            get { return _isSplit; }
            set
            {
                if (_isSplit != value)
                {
                    _isSplit = value;
                    IsDirty = true;
                }
            }
        }

        private string _name = string.Empty;
        /// <summary>
        /// 그리드 저장공간의 이름
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    IsDirty = true;
                }
            }
        }

        private string _nameAlternative = string.Empty;
        /// <summary>
        /// 그리드 보조저장공간의 이름
        /// </summary>
        public string NameAlternative
        {
            get { return _nameAlternative; }
            set
            {
                if (_nameAlternative != value)
                {
                    _nameAlternative = value;
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// 이 분할된 영역이 수정되고 있는지에 대해 나타냅니다.
        /// </summary>
        [XmlIgnore]
        public bool IsEditing
        {
            get { return _isEditing; }
            set
            {
                // Sets IsDirty on every assignment, even one that repeats the current value.
                _isEditing = value;
                IsDirty = true;
            }
        }

        /// <summary>
        /// ID가 0인기 확인합니다.
        /// (입고 공간)
        /// </summary>
        [XmlIgnore]
        public bool IsZero { get { return ID == ID_INCOMING; } }

        /// <summary>
        /// _id, _isSplit가 변경되었는지에
        /// 대해 나타냅니다.
        /// </summary>
        [XmlIgnore]
        public bool IsDirty { get; internal set; }

        [XmlIgnore]
        public RectangleF Rect { get; set; }

        /// <summary>
        /// 해당 공간을 설정할 수 있는지를 확인합니다.
        /// 만일, 해당 공간보다 상단 모든 공간의 합이 100%라면
        /// Setup 셀에서 이 공간을 설정할 수 없습니다.
        /// </summary>
        [XmlIgnore]
        public bool IsAvailable { get; set; }

        /// <summary>
        /// 해당 마우스 포인트가 Rect 요소 중 하나에 
        /// 위치했는지를 검사합니다. 
        /// 이 요소는 선택을 위함입니다.
        /// IsSplit가 참이면 지속해서 검사합니다.
        /// </summary> 
        [XmlIgnore]
        public bool IsOver { get; set; }

        /// <summary>
        /// 이 개체가 선택되었는지에 대해 나타냅니다.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected { get; set; }

        /// <summary>
        /// 화면에 그릴 위치를 참조합니다.
        /// IsSplit가 From ~ To라면 분할 선은 As로 합니다.
        /// IsSplit가 From까지라면 분할 선은 From ~ To의 To로 합니다.
        /// </summary>
        [XmlIgnore]
        public RectangleF RectLeft { get; set; }
        [XmlIgnore]
        public RectangleF RectRight { get; set; }

        /// <summary>
        /// 오버레이에서 마우스 포인트가 위치한 Inner Area 방향을 설정합니다.
        /// </summary>
        [XmlIgnore]
        public InnerAreaDirectionType EditDirection { get; set; }

        [XmlIgnore]
        public InnerAreaElementType EditElement { get; set; }

        /// <summary>
        /// 가중치 인덱스를 설정합니다. 화면 비율에 사용하기 위함
        /// </summary>
        [XmlIgnore]
        int _weightedIndex = -1;
        [XmlIgnore]
        public int WeightedIndex
        {
            get { return _weightedIndex; }
            set { _weightedIndex = value; }
        }

        #endregion Property end

        #region Constructor
        public InnerAreaTwo()
            : this(RectangleF.Empty, 4, false, true)
        { }

        /// <summary>
        /// Backing fields are written directly so a new instance starts with IsDirty false. The
        /// parameterless constructor gives ratio 4, not split, available.
        /// </summary>
        public InnerAreaTwo(RectangleF rect, int ratio, bool isSplit, bool isAvailable)
        {
            IsDirty = false;
            Rect = rect;
            _ratio = ratio;
            _isSplit = isSplit;
            IsAvailable = isAvailable;
            IsSelected = false;
            RectLeft = RectangleF.Empty;
            RectRight = RectangleF.Empty;
            EditDirection = InnerAreaDirectionType.None;
            EditElement = InnerAreaElementType.None;
        }
        #endregion Constructor end

        #region Method

        /// <summary>
        /// 해당 마우스 포인트가 Rect 요소 중 하나에 
        /// 위치했는지를 검사합니다. 
        /// 이 요소는 선택을 위함입니다.
        /// IsSplit가 참이면 지속해서 검사합니다.
        /// </summary> 
        public void HitTestToOverlay(Point pt)
        {
            IsOver = this.Rect.Contains(pt);

            // The incoming area is always targeted as a whole, whether or not the point is inside
            // it.
            if (IsZero) // Incoming
            {
                EditDirection = InnerAreaDirectionType.None;
                EditElement = InnerAreaElementType.Whole;
            }
            else if (IsSplit) // Seperate
            {
                // Each half is targeted as a whole, with no separate ID or name cell. The left
                // half is tested first, so it wins where the halves overlap.
                if (this.RectLeft.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.Left;
                    EditElement = InnerAreaElementType.Whole;
                }
                else if (this.RectRight.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.Right;
                    EditElement = InnerAreaElementType.Whole;
                }
                else
                {
                    EditDirection = InnerAreaDirectionType.None;
                    EditElement = InnerAreaElementType.None;
                }
            }
            else
            {
                // For an unsplit area this matches IsOver, since both test the same Rect.
                if (Rect.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.None;
                    EditElement = InnerAreaElementType.Whole;
                }
                else
                {
                    EditDirection = InnerAreaDirectionType.None;
                    EditElement = InnerAreaElementType.None;
                }
            }
        }

        /// <summary>
        /// Copies only the saved values, not layout, hover, selection or edit state. Going through
        /// the setters means IsDirty becomes true only if some value differs, and copying identical
        /// values does not reset it. Passing null throws NullReferenceException.
        /// </summary>
        public void Update(InnerAreaTwo other)
        {
            ID = other.ID;
            IDAlternative = other.IDAlternative;
            IsSplit = other.IsSplit;
            Name = other.Name;
            NameAlternative = other.NameAlternative;
            Ratio = other.Ratio;
        }
        #endregion Method end
    }
}
