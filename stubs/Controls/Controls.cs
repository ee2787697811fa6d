// Stand-in for the host's control library (Geosoft.GX.Controls), which comes with the host and can't
// be had here: a small working replacement on System.Windows.Forms with only the members that the
// extension's pages use (see README.md).
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GeoEngine.Core.GXNet;
using Geosoft.GX.Controls.Helpers;

namespace Geosoft.GX.Controls.Helpers
{
    public enum GrowParentAnchorFamilyBehaviour { Top, Grow, NeverGrow }

    public enum FileFilters { Grid }
}

namespace Geosoft.GX.Controls
{
    public enum FileMustExistEnum { No, Yes }

    public enum ListItemEnum { Name, Alias }

    [AttributeUsage(AttributeTargets.Class)]
    public class TranslationAttribute : Attribute
    {
        public TranslationAttribute(string domain, string context) { }
    }

    public class GSColorParameter { }

    /// <summary>One key of an INI group, bound to the control that edits it.</summary>
    public abstract class Parameter
    {
        public Control BuddyControl { get; set; }
        public string Name { get; set; }
        public string HelpDescription { get; set; }
        internal abstract string DefaultText { get; }
    }

    public class RealParameter : Parameter
    {
        public double DefaultValue { get; set; }
        internal override string DefaultText { get { return EditRealControl.Format(DefaultValue); } }
    }

    public class IntParameter : Parameter
    {
        public int DefaultValue { get; set; }
        internal override string DefaultText { get { return EditIntControl.Format(DefaultValue); } }
    }

    public class StringParameter : Parameter
    {
        public string DefaultValue { get; set; }
        internal override string DefaultText { get { return DefaultValue; } }
    }

    /// <summary>A text field that edits one parameter; the base of the edit controls.</summary>
    public abstract class EditControl : UserControl
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        internal LabelControl BuddyLabel;

        protected EditControl()
        {
            Controls.Add(box);
        }

        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public bool Required { get; set; } = true;
        public int MaximumLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public Control ErrorProviderBuddy { get; set; }
        public GrowParentAnchorFamilyBehaviour GrowthAnchorFamilyBehaviour { get; set; }
        public Size RealMinimumSize { get; set; }

        internal string FieldName { get { return BuddyLabel != null ? BuddyLabel.Text.TrimEnd(':') : Name; } }

        /// <summary>Why the field's text is not valid, or null when it is.</summary>
        internal virtual string Problem()
        {
            return Required && Text.Trim().Length == 0 ? "a value is required" : null;
        }
    }

    /// <summary>A number field with a units label; the dummy bounds mean no bound.</summary>
    public abstract class EditNumberControl : EditControl
    {
        readonly Label units = new Label { AutoSize = true, Dock = DockStyle.Right, TextAlign = ContentAlignment.MiddleLeft };

        protected EditNumberControl()
        {
            Controls.Add(units);
        }

        public string Units { get { return units.Text; } set { units.Text = value; } }

        protected abstract bool TryParse(string text, out double value);
        protected abstract double? Lowest { get; }
        protected abstract double? Highest { get; }

        internal override string Problem()
        {
            double value;
            if (Text.Trim().Length == 0)
                return base.Problem();
            if (!TryParse(Text.Trim(), out value))
                return "the value is not a valid number";
            if (!(value < Lowest) && !(value > Highest))
                return null;
            if (Lowest.HasValue && Highest.HasValue)
                return string.Format(CultureInfo.InvariantCulture, "the value must be between {0} and {1}", Lowest, Highest);
            return Lowest.HasValue
                ? string.Format(CultureInfo.InvariantCulture, "the value must be at least {0}", Lowest)
                : string.Format(CultureInfo.InvariantCulture, "the value must be at most {0}", Highest);
        }
    }

    public class EditRealControl : EditNumberControl
    {
        public double DefaultValue { get; set; } = CSYS.rDUMMY;
        public double MinimumValue { get; set; } = CSYS.rDUMMY;
        public double MaximumValue { get; set; } = CSYS.rDUMMY;

        protected override double? Lowest { get { return MinimumValue == CSYS.rDUMMY ? (double?)null : MinimumValue; } }
        protected override double? Highest { get { return MaximumValue == CSYS.rDUMMY ? (double?)null : MaximumValue; } }

        internal static string Format(double value)
        {
            return value == CSYS.rDUMMY ? "" : value.ToString("R", CultureInfo.InvariantCulture);
        }

        protected override bool TryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        public double dGetParam(string group, string key)
        {
            return CSYS.rGetReal(group, key);
        }

        public void SetDoubleParam(string group, string key, double value)
        {
            CSYS.SetReal(group, key, value);
            Text = Format(value);
        }
    }

    public class EditIntControl : EditNumberControl
    {
        public int DefaultValue { get; set; } = CSYS.iDUMMY;
        public int MinimumValue { get; set; } = CSYS.iDUMMY;
        public int MaximumValue { get; set; } = CSYS.iDUMMY;

        protected override double? Lowest { get { return MinimumValue == CSYS.iDUMMY ? (double?)null : MinimumValue; } }
        protected override double? Highest { get { return MaximumValue == CSYS.iDUMMY ? (double?)null : MaximumValue; } }

        internal static string Format(int value)
        {
            return value == CSYS.iDUMMY ? "" : value.ToString(CultureInfo.InvariantCulture);
        }

        protected override bool TryParse(string text, out double value)
        {
            int number;
            bool parsed = int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
            value = number;
            return parsed;
        }
    }

    /// <summary>A file name field with a browse button.</summary>
    public class FileEditControl : EditControl
    {
        public FileEditControl()
        {
            var browse = new Button { Text = "...", Dock = DockStyle.Right, Width = 26 };
            browse.Click += Browse;
            Controls.Add(browse);
        }

        public FileMustExistEnum FileMustExist { get; set; }
        public FileFilters[] Filters { get; set; } = new FileFilters[0];

        void Browse(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = (Filters.Contains(FileFilters.Grid) ? "Grid files (*.grd)|*.grd|" : "") + "All files (*.*)|*.*";
                dialog.CheckFileExists = FileMustExist == FileMustExistEnum.Yes;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Text = dialog.FileName;
            }
        }

        internal override string Problem()
        {
            string file = Text.Trim();
            if (FileMustExist == FileMustExistEnum.Yes && file.Length > 0 && !File.Exists(file))
                return string.Format("the file \"{0}\" does not exist", file);
            return base.Problem();
        }
    }

    public class ComboBoxControl : ComboBox
    {
        public string DefaultValue { get; set; }
        public Control ErrorProviderBuddy { get; set; }
        public bool Force { get; set; }
        public GrowParentAnchorFamilyBehaviour GrowthAnchorFamilyBehaviour { get; set; }
        public ListItemEnum NameOrAlias { get; set; }
    }

    /// <summary>A label that names the field of its buddy control.</summary>
    public class LabelControl : Label
    {
        Control buddy;

        public Control BuddyControl
        {
            get { return buddy; }
            set
            {
                buddy = value;
                var edit = value as EditControl;
                if (edit != null)
                    edit.BuddyLabel = this;
            }
        }
    }

    public class ButtonControl : Button
    {
        public Size RealMinimumSize { get; set; }
        public Size RealMaximumSize { get; set; }

        protected override void OnClick(EventArgs e)
        {
            var form = FindForm() as BaseForm;
            DialogResult result = DialogResult;
            if (form == null || result == DialogResult.None)
            {
                base.OnClick(e);
                return;
            }
            // Mono's Button closes its form before the Click handlers run: the form does it after them.
            DialogResult = DialogResult.None;
            try
            {
                form.RaiseClick(result, () => base.OnClick(e));
            }
            finally
            {
                DialogResult = result;
            }
        }
    }

    public class PanelControl : Panel { }
}
