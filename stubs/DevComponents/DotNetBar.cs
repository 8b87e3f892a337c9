// Stand-in for DevComponents DotNetBar (a commercial WinForms control suite that can't be had):
// each type derives from the nearest WinForms control and does its job; style-only properties are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart { Bar2Background, Bar2Background2, PanelText, PanelBackground, PanelBackground2, PanelBorder, BarDockedBorder, BarBackground, BarBackground2, BarText, ItemText }
    public enum eBorderType { SingleLine, Etched }
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled, Office2010 }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eButtonColor { Flat }

    /// <summary>A colour given by a part of the colour scheme.</summary>
    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The look of a panel or item; it only styles.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }

    /// <summary>A toolbar: shows its ButtonItems as buttons with image and caption.</summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            ImageScalingSize = new Size(24, 24);
        }
        public bool WrapItemsDock { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A toolbar button; Click is raised when it is clicked.</summary>
    public class ButtonItem : ToolStripButton
    {
        public ButtonItem() { TextImageRelation = TextImageRelation.ImageAboveText; }
        public ButtonItem(string name, string text) : this() { Name = name; Text = text; }
    }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class LabelX : Label
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class Office2007Form : Form
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public DevComponents.DotNetBar.ItemStyle Border { get; } = new DevComponents.DotNetBar.ItemStyle();
    }

    public class CheckBoxXChangeEventArgs : EventArgs
    {
    }

    public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

    /// <summary>A check box; in radio-button style the boxes of one parent exclude each other.</summary>
    public class CheckBoxX : CheckBox
    {
        public DevComponents.DotNetBar.eCheckBoxStyle CheckBoxStyle { get; set; }
        public DevComponents.DotNetBar.ItemStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ItemStyle();
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }
        public Size CheckSignSize { get; set; }
        public event CheckBoxXChangeEventHandler CheckedChangedEx;

        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            set { Checked = value != null && value.ToString() == "Y"; }
        }

        protected override void OnClick(EventArgs e)
        {
            AutoCheck = CheckBoxStyle != DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;   // a radio-style box is ticked, not toggled
            if (!AutoCheck) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == DevComponents.DotNetBar.eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    CheckBoxX other = c as CheckBoxX;
                    if (other != null && other != this && other.CheckBoxStyle == CheckBoxStyle) other.Checked = false;
                }
            base.OnCheckedChanged(e);
            if (Checked && CheckedChangedEx != null)
                CheckedChangedEx(this, new CheckBoxXChangeEventArgs());
        }
    }
}

// Namespaces that src/ names only in using lines: a namespace exists for the compiler only through a type in it.
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
namespace DevComponents.Editors { internal static class NamespaceMarker { } }
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
