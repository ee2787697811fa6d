/*
 * Defines a dialog for setting the data-fidelity weights of a joint inversion: seven gravity
 * weights (one for each key in the "G…OBS" family) and one magnetic weight, each a value from 0 to
 * 1 stored in the BELVEDOR_JOINT_INVERSION group. Before the dialog is used, it looks up the
 * matching observed-grid key in BELVEDOR_E3GRID; where that key is absent or empty, it disables
 * the weight control and sets the stored weight to 0. Run drives the flow: it initializes the
 * form, then either shows the dialog or, when not interactive, refreshes the controls from both
 * groups. After an OK result it validates the values. The OK button validates the values and
 * writes both groups to disk, and it keeps the dialog open on any failure.
 */
using System;
using System.Windows.Forms;
using Geosoft.GX.Controls;
using GeoEngine.Core.GXNet;
using Geosoft.GX.Controls.Helpers;

namespace BELVEDOR.JointInversion
{
    [Translation("core", "GX/GMSYS-3D")]
    public class ComponentsPage : BaseForm
    {
        private void advancedButtonControl1_Load(object sender, EventArgs e)
        {

        }

        private void buttonStartStop_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Container that owns the two INI components, so Dispose releases them with the form.
        /// </summary>
        System.ComponentModel.IContainer components;
        private Geosoft.GX.Controls.EditRealControl editRealControlGravWeight;
        private Geosoft.GX.Controls.EditRealControl editRealControlGravXXWeight;
        private Geosoft.GX.Controls.EditRealControl editRealControlGravXZWeight;
        private Geosoft.GX.Controls.EditRealControl editRealControlGravXYWeight;
        private Geosoft.GX.Controls.EditRealControl editRealControlGravYYWeight;
        private Geosoft.GX.Controls.EditRealControl editRealControlGravYZWeight;
        private Geosoft.GX.Controls.EditRealControl editRealControlGravZZWeight;
        private Geosoft.GX.Controls.EditRealControl editRealControlSuscWeight;
        private Geosoft.GX.Controls.LabelControl label10;
        private Geosoft.GX.Controls.LabelControl label11;
        private Geosoft.GX.Controls.LabelControl label12;
        private Geosoft.GX.Controls.LabelControl label13;
        private Geosoft.GX.Controls.LabelControl label3;
        private Geosoft.GX.Controls.LabelControl label8;
        private Geosoft.GX.Controls.LabelControl label9;
        private Geosoft.GX.Controls.LabelControl labelControl17;
        private Geosoft.GX.Controls.ButtonControl m_btnCancel;
        private Geosoft.GX.Controls.ButtonControl m_btnOK;
        private Geosoft.GX.Controls.PanelControl m_panelButtons;
        /// <summary>
        /// Binds the eight weight controls to the real parameters of BELVEDOR_JOINT_INVERSION; each
        /// control's parameter name is set as its buddy in InitializeComponent.
        /// </summary>
        private Geosoft.GX.Controls.INI iniJoint;
        /// <summary>
        /// Bound to BELVEDOR_E3GRID but holds no parameters of its own; the observed-grid keys in
        /// that group are read directly through CSYS.
        /// </summary>
        private Geosoft.GX.Controls.INI iniE3Grid;

        // Translated from IDI_JOINTINVERSION_1
        public ComponentsPage()
        {
            // Must run first, because every later step reads or changes the controls it creates.
            InitializeComponent();

            StartGrowFormDuringTranslation();
            TranslateControls();

            // Runs inside the grow bracket, after translation, so disabled controls get their
            // final state before layout ends.
            DisableWeightEditingForInValidObservedData();

            EndGrowFormDuringTranslation();
        }

        // Translated from IDI_JOINTINVERSION_2
        public ComponentsPage(int iGeo)
            : base(iGeo)
        {
            InitializeComponent();

            StartGrowFormDuringTranslation();
            TranslateControls();

            DisableWeightEditingForInValidObservedData();
            
            EndGrowFormDuringTranslation();
        }

        // Modified from designer's code
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the component container; a finalizer-path call skips
            // it and goes straight to the base.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // From initsetup.c::InitializeForm()
        protected override void InitializeForm()
        {
            StartGrowFormDuringTranslation();
            TranslateControls();

            // The weight check below comes after this call, so any weight set to 0 there is not
            // overwritten by these defaults.
            base.InitializeForm(); // THIS IS A MUST, because this internally calls BaseForm.AsParameterContainerTranslate(), to set the initial value of each controls using their DefaultValue specified thru their properties.

            DisableWeightEditingForInValidObservedData();

            EndGrowFormDuringTranslation();
        }

        /// <summary>
        /// Walks the observed-grid keys and, for each missing grid, disables the matching weight
        /// control and sets its stored weight to 0; for a grid that is present, it leaves the
        /// control as it is.
        /// </summary>
        private void DisableWeightEditingForInValidObservedData()
        {

            string strOBVName; bool gridExists;
            string strLiteralValue = string.Empty;

            // The empty suffix stands for the plain gravity grid, so it yields the key "GOBS",
            // which pairs with the GZ weight.
            string[] sgGridNames = { "", "XX", "XY", "XZ", "YY", "YZ", "ZZ" }; //entire grav gradiometry TENSOR


            //1. GRAVITY DATA

            foreach (string grid in sgGridNames)
            {
                // For example, "XZ" gives "GXZOBS", which matches the case for the XZ weight
                // control below.
                strOBVName = string.Format("G{0}OBS", grid);

                // A key counts as present only if it exists in BELVEDOR_E3GRID and holds a
                // non-empty string; either failing disables that weight.
                gridExists = CSYS.iExistString("BELVEDOR_E3GRID", strOBVName) == 1;
                // Reset before each read so that a value left from the previous key cannot make
                // this key look present if GtString leaves the reference unchanged.
                strLiteralValue = string.Empty;
                CSYS.GtString("BELVEDOR_E3GRID", strOBVName, ref strLiteralValue);

                // if there is no observed grid xObsGrd, then the corresponding jointInversionWeighting.datafidelity (e.g. Gxz.value for xObsGrd = "GXZOBS")
                // should not be enabled as data fidelity weightings or zero it out if it used to have some value.
                if (!gridExists || string.IsNullOrEmpty(strLiteralValue))
                {
                    // Each case pairs an observed-grid key with its weight control and its
                    // ALLANIX_*_WGT_DOUBLE key; the pairing must match the RealParameter buddies
                    // set in InitializeComponent.
                    switch (strOBVName)
                    {
                        case "GOBS":
                            editRealControlGravWeight.Enabled = false;
                            // The weight is written only when it is not already 0, which avoids an
                            // unneeded parameter write.
                            if (editRealControlGravWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GZ_WGT_DOUBLE") != 0.0d)
                                editRealControlGravWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GZ_WGT_DOUBLE", 0.0d);
                            break;

                        case "GXXOBS":
                            editRealControlGravXXWeight.Enabled = false;
                            if (editRealControlGravXXWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GXX_WGT_DOUBLE") != 0.0d)
                                editRealControlGravXXWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GXX_WGT_DOUBLE", 0.0d);
                            break;

                        case "GXYOBS":
                            editRealControlGravXYWeight.Enabled = false;
                            if (editRealControlGravXYWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GXY_WGT_DOUBLE") != 0.0d)
                                editRealControlGravXYWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GXY_WGT_DOUBLE", 0.0d);
                            break;

                        case "GXZOBS":
                            editRealControlGravXZWeight.Enabled = false;
                            if (editRealControlGravXZWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GXZ_WGT_DOUBLE") != 0.0d)
                                editRealControlGravXZWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GXZ_WGT_DOUBLE", 0.0d);
                            break;

                        case "GYYOBS":
                            editRealControlGravYYWeight.Enabled = false;
                            if (editRealControlGravYYWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GYY_WGT_DOUBLE") != 0.0d)
                                editRealControlGravYYWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GYY_WGT_DOUBLE", 0.0d);
                            break;

                        case "GYZOBS":
                            editRealControlGravYZWeight.Enabled = false;
                            if (editRealControlGravYZWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GYZ_WGT_DOUBLE") != 0.0d)
                                editRealControlGravYZWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GYZ_WGT_DOUBLE", 0.0d);
                            break;

                        case "GZZOBS":
                            editRealControlGravZZWeight.Enabled = false;
                            if (editRealControlGravZZWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GZZ_WGT_DOUBLE") != 0.0d)
                                editRealControlGravZZWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_GZZ_WGT_DOUBLE", 0.0d);
                            break;

                        default:
                            continue;
                    }
                }
            }

            //2. MAGNETIC DATA

            //2.1  MAG-RELATED
            strOBVName = "MOBS";
            // Same presence test as the gravity loop, applied once to the magnetic key "MOBS",
            // which pairs with the BZ weight.
            gridExists = CSYS.iExistString("BELVEDOR_E3GRID", strOBVName) == 1;
            strLiteralValue = string.Empty;
            CSYS.GtString("BELVEDOR_E3GRID", strOBVName, ref strLiteralValue);

            // if there is no observed grid xObsGrd, then the corresponding jointInversionWeighting.datafidelity (e.g. Gxz.value for xObsGrd = "GXZOBS")
            // should not be enabled as data fidelity weightings or zero it out if it used to have some value.
            if (!gridExists || string.IsNullOrEmpty(strLiteralValue))
            {
                    editRealControlSuscWeight.Enabled = false;
                    if (editRealControlSuscWeight.dGetParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_BZ_WGT_DOUBLE") != 0.0d)
                        editRealControlSuscWeight.SetDoubleParam("BELVEDOR_JOINT_INVERSION", "ALLANIX_BZ_WGT_DOUBLE", 0.0d);
             }
        }

        // From initsetup.c::CreateInitialSetupForm()
        public override bool bValidateDialog(ref string strINIError, bool bUseErrorProvider)
        {
            // The result depends only on the base validation; this page adds no checks of its own.
            bool bReturn = true;

            if (!base.bValidateDialog(ref strINIError, bUseErrorProvider))
            {
                bReturn = false;
            }

            return bReturn;
        }

        // From initsetup.c::GpxRunInitialSetup()
        [CGXAttribute("")]
        public void Run()
        {
            // Starts as OK, so the non-interactive path, which shows no dialog, still reaches
            // Execute.
            DialogResult result = DialogResult.OK;

            try
            {
                // translate the controls
                InitializeForm();

                // we need to show the dialog only when we are inside GM-SYS 3D extension.
                if (GeoEngine.Core.GXNet.CSYS.iInteractive() != 0)
                {
                    // ShowDialog returns only after OK or Cancel; the OK handler has already
                    // written the values to disk by then.
                    result = ShowDialog();
                }
                else // otherwise synchronize the dialog's control states right away with the parameters values, if any.
                {
                    // Without a dialog, this loads the stored parameter values into the controls
                    // so that Execute validates what is on disk.
                    iniE3Grid.RefreshControls();

                    iniJoint.RefreshControls();
                }
            }
            catch (ApplicationException ex)
            {
                // An ApplicationException with an empty message is treated as a cancellation:
                // result becomes Cancel, and Execute is skipped.
                if (ex.Message.Length > 0)
                {
                    CSYS.Abort(ex.Message);
                }
                else
                {
                    result = DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped into a GX failure message before aborting.
                CSYS.Abort(CreateGXFailureMessage(ex.Message));
            }

            // OK here means either the user accepted the dialog or the run was non-interactive.
            if (result == DialogResult.OK)
            {
                try
                {
                    Execute();
                }
                catch (Exception ex)
                {
                    // An exception with an empty message is dropped without a report.
                    if (ex.Message.Length > 0)
                    {
                        CSYS.Abort(ex.Message);
                    }
                }
            }
        }

        // From initsetup.c::OpenINIFile()
        private void Execute()
        {
            string strINIError = string.Empty;

            // Validates with the error provider off, because no dialog may be on screen; the first
            // error text is passed to Abort.
            if (!bValidateDialog(ref strINIError, false))
            {
                CSYS.Abort(strINIError);
            }
        }

        // From initsetup.c::SyncDiskINIFileWithDialogChanges()
        private void m_btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's DialogResult is OK, so setting None here cancels the close and
                // leaves the dialog open for correction.
                if (!base.bValidateDialog()) // WE NEED THIS classval::cvExecute::EXEC_DLG_VALIDATE behavior from C, when OK button is clicked THUS BAIL OUT!
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // The disk is written only after validation passes, so values that fail validation
                // are never stored; both groups are synced each time.
                iniE3Grid.SyncDiskToMatchCurrentControls();
                iniJoint.SyncDiskToMatchCurrentControls();
            }
            catch (Exception ex)
            {
                if (ex.Message.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

                // Clears the GX error state so the failed sync does not affect later calls, and
                // the dialog stays open.
                CSYS.iClearErrAP();

                DialogResult = DialogResult.None;
            }
        }

        #region designer's code
        /// <summary>
        /// Every weight control is limited to the range 0 to 1 with a default of 0; each label is
        /// tied to its control, and each RealParameter ties one ALLANIX key to one control. OK and
        /// Cancel are the form's Accept and Cancel buttons, and only OK has a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentsPage));
            Geosoft.GX.Controls.RealParameter parameter1 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter parameter2 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter parameter3 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter parameter4 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter parameter5 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter parameter6 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter parameter7 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter parameter8 = new Geosoft.GX.Controls.RealParameter();
            this.editRealControlGravXXWeight = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlGravXYWeight = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlGravXZWeight = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlGravYYWeight = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlGravYZWeight = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlGravZZWeight = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlSuscWeight = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlGravWeight = new Geosoft.GX.Controls.EditRealControl();
            this.m_panelButtons = new Geosoft.GX.Controls.PanelControl();
            this.m_btnOK = new Geosoft.GX.Controls.ButtonControl();
            this.m_btnCancel = new Geosoft.GX.Controls.ButtonControl();
            this.labelControl17 = new Geosoft.GX.Controls.LabelControl();
            this.label13 = new Geosoft.GX.Controls.LabelControl();
            this.label12 = new Geosoft.GX.Controls.LabelControl();
            this.label11 = new Geosoft.GX.Controls.LabelControl();
            this.label10 = new Geosoft.GX.Controls.LabelControl();
            this.label9 = new Geosoft.GX.Controls.LabelControl();
            this.label3 = new Geosoft.GX.Controls.LabelControl();
            this.label8 = new Geosoft.GX.Controls.LabelControl();
            this.iniJoint = new Geosoft.GX.Controls.INI(this.components);
            this.iniE3Grid = new Geosoft.GX.Controls.INI(this.components);
            this.m_panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // editRealControlGravXXWeight
            // 
            resources.ApplyResources(this.editRealControlGravXXWeight, "editRealControlGravXXWeight");
            this.editRealControlGravXXWeight.DefaultValue = 0D;
            this.editRealControlGravXXWeight.ErrorProviderBuddy = null;
            this.editRealControlGravXXWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlGravXXWeight.MaximumLength = 32767;
            this.editRealControlGravXXWeight.MaximumValue = 1D;
            this.editRealControlGravXXWeight.MinimumValue = 0D;
            this.editRealControlGravXXWeight.Name = "editRealControlGravXXWeight";
            this.editRealControlGravXXWeight.Required = false;
            // 
            // editRealControlGravXYWeight
            // 
            resources.ApplyResources(this.editRealControlGravXYWeight, "editRealControlGravXYWeight");
            this.editRealControlGravXYWeight.DefaultValue = 0D;
            this.editRealControlGravXYWeight.ErrorProviderBuddy = null;
            this.editRealControlGravXYWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlGravXYWeight.MaximumLength = 32767;
            this.editRealControlGravXYWeight.MaximumValue = 1D;
            this.editRealControlGravXYWeight.MinimumValue = 0D;
            this.editRealControlGravXYWeight.Name = "editRealControlGravXYWeight";
            this.editRealControlGravXYWeight.Required = false;
            // 
            // editRealControlGravXZWeight
            // 
            resources.ApplyResources(this.editRealControlGravXZWeight, "editRealControlGravXZWeight");
            this.editRealControlGravXZWeight.DefaultValue = 0D;
            this.editRealControlGravXZWeight.ErrorProviderBuddy = null;
            this.editRealControlGravXZWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlGravXZWeight.MaximumLength = 32767;
            this.editRealControlGravXZWeight.MaximumValue = 1D;
            this.editRealControlGravXZWeight.MinimumValue = 0D;
            this.editRealControlGravXZWeight.Name = "editRealControlGravXZWeight";
            this.editRealControlGravXZWeight.Required = false;
            // 
            // editRealControlGravYYWeight
            // 
            resources.ApplyResources(this.editRealControlGravYYWeight, "editRealControlGravYYWeight");
            this.editRealControlGravYYWeight.DefaultValue = 0D;
            this.editRealControlGravYYWeight.ErrorProviderBuddy = null;
            this.editRealControlGravYYWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlGravYYWeight.MaximumLength = 32767;
            this.editRealControlGravYYWeight.MaximumValue = 1D;
            this.editRealControlGravYYWeight.MinimumValue = 0D;
            this.editRealControlGravYYWeight.Name = "editRealControlGravYYWeight";
            this.editRealControlGravYYWeight.Required = false;
            // 
            // editRealControlGravYZWeight
            // 
            resources.ApplyResources(this.editRealControlGravYZWeight, "editRealControlGravYZWeight");
            this.editRealControlGravYZWeight.DefaultValue = 0D;
            this.editRealControlGravYZWeight.ErrorProviderBuddy = null;
            this.editRealControlGravYZWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlGravYZWeight.MaximumLength = 32767;
            this.editRealControlGravYZWeight.MaximumValue = 1D;
            this.editRealControlGravYZWeight.MinimumValue = 0D;
            this.editRealControlGravYZWeight.Name = "editRealControlGravYZWeight";
            this.editRealControlGravYZWeight.Required = false;
            // 
            // editRealControlGravZZWeight
            // 
            resources.ApplyResources(this.editRealControlGravZZWeight, "editRealControlGravZZWeight");
            this.editRealControlGravZZWeight.DefaultValue = 0D;
            this.editRealControlGravZZWeight.ErrorProviderBuddy = null;
            this.editRealControlGravZZWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlGravZZWeight.MaximumLength = 32767;
            this.editRealControlGravZZWeight.MaximumValue = 1D;
            this.editRealControlGravZZWeight.MinimumValue = 0D;
            this.editRealControlGravZZWeight.Name = "editRealControlGravZZWeight";
            this.editRealControlGravZZWeight.Required = false;
            // 
            // editRealControlSuscWeight
            // 
            resources.ApplyResources(this.editRealControlSuscWeight, "editRealControlSuscWeight");
            this.editRealControlSuscWeight.DefaultValue = 0D;
            this.editRealControlSuscWeight.ErrorProviderBuddy = null;
            this.editRealControlSuscWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlSuscWeight.MaximumLength = 32767;
            this.editRealControlSuscWeight.MaximumValue = 1D;
            this.editRealControlSuscWeight.MinimumValue = 0D;
            this.editRealControlSuscWeight.Name = "editRealControlSuscWeight";
            this.editRealControlSuscWeight.Required = false;
            // 
            // editRealControlGravWeight
            // 
            resources.ApplyResources(this.editRealControlGravWeight, "editRealControlGravWeight");
            this.editRealControlGravWeight.DefaultValue = 0D;
            this.editRealControlGravWeight.ErrorProviderBuddy = null;
            this.editRealControlGravWeight.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Top;
            this.editRealControlGravWeight.MaximumLength = 32767;
            this.editRealControlGravWeight.MaximumValue = 1D;
            this.editRealControlGravWeight.MinimumValue = 0D;
            this.editRealControlGravWeight.Name = "editRealControlGravWeight";
            this.editRealControlGravWeight.Required = false;
            // 
            // m_panelButtons
            // 
            resources.ApplyResources(this.m_panelButtons, "m_panelButtons");
            this.m_panelButtons.Controls.Add(this.m_btnOK);
            this.m_panelButtons.Controls.Add(this.m_btnCancel);
            this.m_panelButtons.Name = "m_panelButtons";
            // 
            // m_btnOK
            // 
            resources.ApplyResources(this.m_btnOK, "m_btnOK");
            this.m_btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.RealMaximumSize = new System.Drawing.Size(1000, 23);
            this.m_btnOK.RealMinimumSize = new System.Drawing.Size(20, 23);
            this.m_btnOK.UseVisualStyleBackColor = true;
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.RealMaximumSize = new System.Drawing.Size(1000, 23);
            this.m_btnCancel.RealMinimumSize = new System.Drawing.Size(20, 23);
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // labelControl17
            // 
            this.labelControl17.BuddyControl = this.editRealControlGravZZWeight;
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // label13
            // 
            this.label13.BuddyControl = this.editRealControlGravYZWeight;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            this.label12.BuddyControl = this.editRealControlGravXZWeight;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            this.label11.BuddyControl = this.editRealControlGravXYWeight;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            this.label10.BuddyControl = this.editRealControlGravYYWeight;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.BuddyControl = this.editRealControlGravXXWeight;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label3
            // 
            this.label3.BuddyControl = this.editRealControlSuscWeight;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            this.label8.BuddyControl = this.editRealControlGravWeight;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // iniJoint
            // 
            this.iniJoint.ContainerControl = this;
            this.iniJoint.GroupName = "BELVEDOR_JOINT_INVERSION";
            this.iniJoint.GSColorParameters = new Geosoft.GX.Controls.GSColorParameter[0];
            this.iniJoint.IntParameters = new Geosoft.GX.Controls.IntParameter[0];
            parameter1.BuddyControl = this.editRealControlGravXXWeight;
            parameter1.DefaultValue = 0D;
            parameter1.HelpDescription = "(none)";
            parameter1.Name = "ALLANIX_GXX_WGT_DOUBLE";
            parameter2.BuddyControl = this.editRealControlGravXYWeight;
            parameter2.DefaultValue = 0D;
            parameter2.HelpDescription = "(none)";
            parameter2.Name = "ALLANIX_GXY_WGT_DOUBLE";
            parameter3.BuddyControl = this.editRealControlGravXZWeight;
            parameter3.DefaultValue = 0D;
            parameter3.HelpDescription = "(none)";
            parameter3.Name = "ALLANIX_GXZ_WGT_DOUBLE";
            parameter4.BuddyControl = this.editRealControlGravYYWeight;
            parameter4.DefaultValue = 0D;
            parameter4.HelpDescription = "(none)";
            parameter4.Name = "ALLANIX_GYY_WGT_DOUBLE";
            parameter5.BuddyControl = this.editRealControlGravYZWeight;
            parameter5.DefaultValue = 0D;
            parameter5.HelpDescription = "(none)";
            parameter5.Name = "ALLANIX_GYZ_WGT_DOUBLE";
            parameter6.BuddyControl = this.editRealControlGravZZWeight;
            parameter6.DefaultValue = 0D;
            parameter6.HelpDescription = "(none)";
            parameter6.Name = "ALLANIX_GZZ_WGT_DOUBLE";
            parameter7.BuddyControl = this.editRealControlSuscWeight;
            parameter7.DefaultValue = 0D;
            parameter7.HelpDescription = "(none)";
            parameter7.Name = "ALLANIX_BZ_WGT_DOUBLE";
            parameter8.BuddyControl = this.editRealControlGravWeight;
            parameter8.DefaultValue = 0D;
            parameter8.HelpDescription = "(none)";
            parameter8.Name = "ALLANIX_GZ_WGT_DOUBLE";
            this.iniJoint.RealParameters = new Geosoft.GX.Controls.RealParameter[] {
        parameter1,
        parameter2,
        parameter3,
        parameter4,
        parameter5,
        parameter6,
        parameter7,
        parameter8};
            this.iniJoint.StringParameters = new Geosoft.GX.Controls.StringParameter[0];
            // 
            // iniE3Grid
            // 
            this.iniE3Grid.ContainerControl = this;
            this.iniE3Grid.GroupName = "BELVEDOR_E3GRID";
            this.iniE3Grid.GSColorParameters = new Geosoft.GX.Controls.GSColorParameter[0];
            this.iniE3Grid.IntParameters = new Geosoft.GX.Controls.IntParameter[0];
            this.iniE3Grid.RealParameters = new Geosoft.GX.Controls.RealParameter[0];
            this.iniE3Grid.StringParameters = new Geosoft.GX.Controls.StringParameter[0];
            // 
            // ComponentsPage
            // 
            this.AcceptButton = this.m_btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.editRealControlSuscWeight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.editRealControlGravWeight);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.editRealControlGravZZWeight);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.editRealControlGravYZWeight);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.editRealControlGravXZWeight);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.editRealControlGravXYWeight);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.editRealControlGravYYWeight);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.editRealControlGravXXWeight);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.m_panelButtons);
            this.HelpTopicID = "geogxnet.GMS3D_GX_JointInversion_Components";
            this.Name = "ComponentsPage";
            this.m_panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
