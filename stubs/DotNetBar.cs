// Stand-in for DevComponents DotNetBar, a commercial Windows Forms control library that no
// package registry serves. Each control derives from the Windows Forms control it stands for,
// so it really works; settings that only style the real controls are kept as plain properties.
// Only the members that the books program calls are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, PanelBackground, PanelBackground2 }

    public enum eStyleBorderType { None, Solid }

    public enum eButtonColor { OrangeWithBackground }

    /// <summary>A style setting of the real controls; kept, not drawn.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
    }

    public class Office2007Form : Form
    {
    }

    public class LabelX : Label
    {
        public StringAlignment TextAlignment { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border { get { return border; } }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;

    /// <summary>Settings of the drop-down button; kept, not drawn.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }

    /// <summary>Settings of the drop-down calendar; kept, not drawn.</summary>
    public class MonthCalendarSettings
    {
        public MonthCalendarSettings()
        {
            BackgroundStyle = new ElementStyle();
            CommandsBackgroundStyle = new ElementStyle();
            NavigationBackgroundStyle = new ElementStyle();
        }

        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle CommandsBackgroundStyle { get; private set; }
        public ElementStyle NavigationBackgroundStyle { get; private set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly InputButtonSettings buttonDropDown = new InputButtonSettings();
        private readonly MonthCalendarSettings monthCalendar = new MonthCalendarSettings();

        /// <summary>A date input: it shows the short date, and starts on today's with no time of day.</summary>
        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Short;
            Value = DateTime.Today;
        }

        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public InputButtonSettings ButtonDropDown { get { return buttonDropDown; } }
        public MonthCalendarSettings MonthCalendar { get { return monthCalendar; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
