using System;
using System.Windows.Forms;

namespace TALTARIA.UI.Controls
{
    /// <summary>
    /// A date picker that can also be empty: Value DateTime.MinValue shows a blank box, and an
    /// empty box gives DateTime.MinValue.
    /// </summary>
    public class DateTimePickerEx : DateTimePicker
    {
        private bool _IsEmpty = false;
        private DateTimePickerFormat _Format = DateTimePickerFormat.Long;

        public new DateTime Value
        {
            get { return _IsEmpty ? DateTime.MinValue : base.Value; }
            set
            {
                if (value < MinDate)
                {
                    if (!_IsEmpty)
                        _Format = Format;
                    Format = DateTimePickerFormat.Custom;
                    CustomFormat = " ";
                    _IsEmpty = true;
                }
                else
                {
                    SetNotEmpty();
                    base.Value = value;
                }
            }
        }

        /// <summary>
        /// A date picked by the user fills an empty box again.
        /// </summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            SetNotEmpty();
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            SetNotEmpty();
            base.OnCloseUp(eventargs);
        }

        private void SetNotEmpty()
        {
            if (!_IsEmpty)
                return;
            _IsEmpty = false;
            Format = _Format;
        }
    }
}
