/*
 * Holds one storage area's persisted settings (IDs, names, ratio, split flag) together with
 * screen-only layout and hover state, and maps a mouse point to the part of the area under it.
 * Each persisted setter raises IsDirty only when the value actually changes. HitTestToOverlay
 * records which side and element the point falls in, in EditDirection and EditElement.
 * CheckHitTest later reads those stored values to test a new point against that same element, so
 * HitTestToOverlay must run first. Every sub-rectangle is derived on each read from Rect, RectLeft
 * or RectRight, which callers assign.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// XmlSerializer writes only the read-write public properties without XmlIgnore: ID,
    /// IDAlternative, Ratio, IsSplit, Name and NameAlternative. The get-only rectangle properties
    /// are skipped because they have no setter.
    /// </summary>
    public class InnerArea
    {
        /// <summary>
        /// IsZero compares ID against this value, and a null ID never equals it, so a fresh
        /// instance is not the incoming area.
        /// </summary>
        private static readonly int ID_INCOMING = 0; // 입고 ID는 0, 1번으로 시작, 1번을 Default 비율을 가지게 됨..

        public static readonly int MINIMUM_SIZE = 2;
        /// <summary>
        /// The ID strip is this many units wide at the left edge of each rectangle, and the name
        /// part takes the rest of the width.
        /// </summary>
        public static readonly int WIDTH_ID_AREA = 25;
        public static readonly int[] SPLIT_SIZE_LIST = new int[] { 2, 3 };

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
                // Lifted comparison on int?: null to null counts as equal, so it does not mark the
                // object dirty, while null to 0 does.
                if (_id != value)
                {
                    _id = value;
                    // The class itself only ever sets IsDirty to true; the constructor starts it
                    // false, and clearing it is left to code in the same assembly.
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
                // String inequality here compares contents, so assigning an equal but separate
                // string leaves IsDirty unchanged.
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
                // Unlike the other setters there is no change guard, so assigning the same value
                // still marks the object dirty.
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

        /// <summary>
        /// Rect is the whole-area bounds used when the area is not split, and RectID and RectName
        /// are cut from it.
        /// </summary>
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
        /// <summary>
        /// RectRight is hit-tested only when IsSplit is true, alongside RectLeft.
        /// </summary>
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
        /// <summary>
        /// Starts at -1 until a caller assigns an index; nothing in this class reads it.
        /// </summary>
        [XmlIgnore]
        public int WeightedIndex
        {
            get { return _weightedIndex; }
            set { _weightedIndex = value; }
        }

        public RectangleF RectLeftID
        {
            // Example: RectLeft at X=100, Y=10, width 80, height 20 gives an ID strip at X=100,
            // width 25, height 20.
            get { return new RectangleF(RectLeft.X, RectLeft.Y, WIDTH_ID_AREA, RectLeft.Height); }
        }

        public RectangleF RectLeftName
        {
            // Same example: the name part starts at X=125 with width 55. If RectLeft is narrower
            // than 25, the width goes negative and RectangleF.Contains then returns false for
            // every point.
            get { return new RectangleF(RectLeft.X + WIDTH_ID_AREA, RectLeft.Y, RectLeft.Width - WIDTH_ID_AREA, RectLeft.Height); }
        }

        public RectangleF RectRightID
        {
            get { return new RectangleF(RectRight.X, RectRight.Y, WIDTH_ID_AREA, RectRight.Height); }
        }

        public RectangleF RectRightName
        {
            get { return new RectangleF(RectRight.X + WIDTH_ID_AREA, RectRight.Y, RectRight.Width - WIDTH_ID_AREA, RectRight.Height); }
        }

        public RectangleF RectID { get { return new RectangleF(Rect.X, Rect.Y, WIDTH_ID_AREA, Rect.Height); } }

        public RectangleF RectName { get { return new RectangleF(Rect.X + WIDTH_ID_AREA, Rect.Y, Rect.Width - WIDTH_ID_AREA, Rect.Height); } }

        #endregion Property end

        #region Constructor
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. Defaults are ratio 4, not
        /// split, available.
        /// </summary>
        public InnerArea()
            : this(RectangleF.Empty, 4, false, true)
        { }

        /// <summary>
        /// Writes the backing fields directly instead of going through the setters, so a new
        /// instance starts with IsDirty false. Deserialization afterwards uses the setters, so a
        /// stored ID of 3 marks it dirty.
        /// </summary>
        public InnerArea(RectangleF rect, int ratio, bool isSplit, bool isAvailable)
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
            // IsOver reflects only Rect and is set before the branches, whatever element is chosen
            // below.
            IsOver = this.Rect.Contains(pt);

            // The incoming area always reports Whole with no direction, even when pt lies outside
            // Rect.
            if (IsZero) // Incoming
            {
                EditDirection = InnerAreaDirectionType.None;
                EditElement = InnerAreaElementType.Whole;
            }
            else if (IsSplit) // Seperate
            {
                // Tested in the order left ID, left name, right ID, right name, and the first
                // match wins, so where rectangles overlap the left side takes the point.
                if (this.RectLeftID.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.Left;
                    EditElement = InnerAreaElementType.ID;
                }
                else if (this.RectLeftName.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.Left;
                    EditElement = InnerAreaElementType.Name;
                }
                else if (this.RectRightID.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.Right;
                    EditElement = InnerAreaElementType.ID;
                }
                else if (this.RectRightName.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.Right;
                    EditElement = InnerAreaElementType.Name;
                }
                else
                {
                    EditDirection = InnerAreaDirectionType.None;
                    EditElement = InnerAreaElementType.None;
                }
            }
            else
            {
                // An unsplit area splits Rect itself into an ID strip and a name part; the
                // direction stays None either way.
                if (RectID.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.None;
                    EditElement = InnerAreaElementType.ID;
                }
                else if (RectName.Contains(pt))
                {
                    EditDirection = InnerAreaDirectionType.None;
                    EditElement = InnerAreaElementType.Name;
                }
                else
                {
                    EditDirection = InnerAreaDirectionType.None;
                    EditElement = InnerAreaElementType.None;
                }
            }
        }

        /// <summary>
        /// Tests pt only against the element recorded by the last HitTestToOverlay call, not every
        /// element. Example: after a hover sets Left and Name, a point inside RectLeftID returns
        /// false.
        /// </summary>
        public bool CheckHitTest(Point pt)
        {
            if (IsZero)
                return Rect.Contains(pt);

            if (IsSplit)
            {
                // A split area whose stored direction is None falls past both branches and returns
                // false.
                if (EditDirection == InnerAreaDirectionType.Left)
                {
                    if (EditElement == InnerAreaElementType.ID)
                        return RectLeftID.Contains(pt);
                    else if (EditElement == InnerAreaElementType.Name)
                        return RectLeftName.Contains(pt);
                }
                else if (EditDirection == InnerAreaDirectionType.Right)
                {
                    if (EditElement == InnerAreaElementType.ID)
                        return RectRightID.Contains(pt);
                    else if (EditElement == InnerAreaElementType.Name)
                        return RectRightName.Contains(pt);
                }
            }
            else
            {
                // A stored element of Whole or None matches neither check here, so an unsplit,
                // non-incoming area then returns false.
                if (EditElement == InnerAreaElementType.ID)
                    return RectID.Contains(pt);
                else if (EditElement == InnerAreaElementType.Name)
                    return RectName.Contains(pt);
            }
            // Reached when the stored direction and element pair matches no sub-rectangle.
            return false;
        }
        #endregion Method end
    }
}
