/*
 * Declares an editor that works in place on an InnerArea of a UserLayout. BeginEdit returns a
 * bool, EndEdit can cancel the edit, and the OnEndEdit event reports the end of an edit. It also
 * forwards mouse moves and can be disposed.
 */
using System;
using System.Windows.Forms;

namespace LanvoNix.Presentation.A2700
{
    public interface IEditingControl : IDisposable
    {
        InnerAreaEditMode Mode { get; set; }

        UserLayout Target { get; set; }

        InnerArea Current { get; set; }

        bool IsEditing { get; }

        void Focus();

        bool BeginEdit();

        void EndEdit(bool cancelled = false);

        void SendText(string text);

        void LocateCursorToEnd();

        event EventHandler<MouseEventArgs> OnMouseMove;
        event EventHandler<InnerAreaEndEditEventArgs> OnEndEdit;
    }
}
