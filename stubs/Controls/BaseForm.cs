// Stand-in for the host's control library (Geosoft.GX.Controls): the base form of the GX dialogs and
// the INI component that binds one group of the host's parameter store to the form's controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GeoEngine.Core.GXNet;

namespace Geosoft.GX.Controls
{
    public class BaseForm : Form
    {
        internal readonly List<INI> inis = new List<INI>();

        public BaseForm() { }

        /// <summary>The form of a GX that the host runs with its GX handle.</summary>
        public BaseForm(int iGeo) { }

        public string HelpTopicID { get; set; }

        DialogResult? clickResult;

        /// <summary>
        /// As on .NET, a button's DialogResult closes its modal form only after the button's Click
        /// handlers ran, so a handler that sets DialogResult to None keeps the form open (on Mono the
        /// button would close it first).
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return clickResult ?? base.DialogResult; }
            set
            {
                if (clickResult.HasValue)
                    clickResult = value;
                else
                    base.DialogResult = value;
            }
        }

        internal void RaiseClick(DialogResult result, Action raiseClick)
        {
            clickResult = result;
            try
            {
                raiseClick();
                result = clickResult.Value;
            }
            finally
            {
                clickResult = null;
            }
            base.DialogResult = result;
        }

        IEnumerable<Parameter> Parameters { get { return inis.SelectMany(ini => ini.Parameters); } }

        /// <summary>Sets each bound control to its parameter's DefaultValue.</summary>
        protected virtual void InitializeForm()
        {
            foreach (var parameter in Parameters)
                parameter.BuddyControl.Text = parameter.DefaultText;
        }

        /// <summary>Checks every bound control; the first failure goes into the error.</summary>
        public virtual bool bValidateDialog(ref string strINIError, bool bUseErrorProvider)
        {
            foreach (var control in Parameters.Select(parameter => parameter.BuddyControl).OfType<EditControl>())
            {
                string problem = control.Problem();
                if (problem != null)
                {
                    strINIError = string.Format("{0}: {1}", control.FieldName, problem);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Validates as above and shows the error to the user.</summary>
        public bool bValidateDialog()
        {
            string error = "";
            if (bValidateDialog(ref error, true))
                return true;
            if (error.Length > 0)
                MessageBox.Show(this, error, Text);
            return false;
        }

        // The host's translations can't be had: texts stay as they are.
        protected string _(string text) { return text; }

        protected void TranslateControls() { }

        protected void StartGrowFormDuringTranslation() { }

        protected void EndGrowFormDuringTranslation() { }

        protected string CreateGXFailureMessage(string message) { return "GX failure: " + message; }
    }

    /// <summary>Binds one group of the parameter store to the controls that its parameters name.</summary>
    public class INI : Component
    {
        ContainerControl container;

        public INI(IContainer container)
        {
            container.Add(this);
        }

        public string GroupName { get; set; }
        public RealParameter[] RealParameters { get; set; } = new RealParameter[0];
        public IntParameter[] IntParameters { get; set; } = new IntParameter[0];
        public StringParameter[] StringParameters { get; set; } = new StringParameter[0];
        public GSColorParameter[] GSColorParameters { get; set; } = new GSColorParameter[0];

        internal IEnumerable<Parameter> Parameters
        {
            get { return RealParameters.Concat<Parameter>(IntParameters).Concat(StringParameters); }
        }

        /// <summary>The form whose controls are bound; they show the stored values when it loads.</summary>
        public ContainerControl ContainerControl
        {
            get { return container; }
            set
            {
                container = value;
                var form = value as BaseForm;
                if (form != null)
                {
                    form.inis.Add(this);
                    form.Load += (sender, e) => RefreshControls();
                }
            }
        }

        /// <summary>Puts the stored values into the controls; a missing value leaves its control as it is.</summary>
        public void RefreshControls()
        {
            foreach (var parameter in Parameters)
            {
                string value = "";
                CSYS.GtString(GroupName, parameter.Name, ref value);
                if (value.Length > 0)
                    parameter.BuddyControl.Text = value;
            }
        }

        /// <summary>Writes each control's value to the store.</summary>
        public void SyncDiskToMatchCurrentControls()
        {
            foreach (var parameter in Parameters)
                CSYS.SetString(GroupName, parameter.Name, parameter.BuddyControl.Text.Trim());
        }
    }
}
