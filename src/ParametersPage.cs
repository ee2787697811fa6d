/*
 * Collects joint-inversion parameters in a dialog, prepares the shared settings that describe
 * which model surface to invert, and then hands control to a native inversion routine. Run either
 * shows the form or, in script and batch mode, skips the form and goes straight to the forward
 * calculation and the native call with layer 3. After OK, Execute validates, maps the selected
 * combo item to a layer index, and runJointInversionCore writes boundary grids and a
 * susceptibility value into the settings before calling doJointInversion.
 * calculateNewObservedGrids backs up two settings groups, rewrites the layer above the selected
 * one, runs the forward-modelling GXs to cache observed grids, and restores the backup. The native
 * core gets only the GX handle, so every other input passes through the settings written here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//! GeoEngine
using GeoEngine.Core.GXNet;

//! Geosoft
using Geosoft.GX.Controls;
using Geosoft.GX.Controls.Helpers;

namespace BELVEDOR.JointInversion
{

    [Translation("core", "GX/GMSYS-3D")]
    public partial class ParametersPage : BaseForm
    {

        /// <summary>
        /// Native entry point; it gets the GX handle stored in pGeo and reads its other inputs from
        /// the settings written beforehand. No caller in this file looks at its return value.
        /// </summary>
        [DllImport("BELVEDORJointInvCore.dll")]
        private static extern int doJointInversion(IntPtr geoptr);

        [DllImport("BELVEDORJointInvCore.dll")]
        private static extern void stopJointInversion();

        /// <summary>
        /// Horizontal model units from HUNITS in the BELVEDOR_3MODEL group, read in the constructor
        /// and shown as unit text beside the cell-size and depth fields.
        /// </summary>
        private string model_units;
        /// <summary>
        /// Cell size of the IDX grid, filled in by InitializeForm, or 0 if the grid statistics
        /// fail.
        /// </summary>
        private double _gridCellSize;

        public double GridCellSize
        {
            get { return _gridCellSize; }
            set { _gridCellSize = value; }
        }

        /// <summary>
        /// GX handle from the GX constructor; the designer constructor leaves it as IntPtr.Zero.
        /// </summary>
        IntPtr pGeo;

        //! Construcotr for desigen
        public ParametersPage()
        {
            InitializeComponent();
        }

        //! Constructor for GX
        public ParametersPage(int iGeo)
            : base(iGeo)
        {
            pGeo = (IntPtr)iGeo;

            // if script or batch is running disable the form
            if (CSYS.iScript() == 1 || CSYS.iInteractive() == 0)
            {
                // In script or batch runs InitializeComponent is skipped, so no controls exist and
                // Run must not touch the form.
                isInteractive = false;
            }

            if (isInteractive)
            {
                // the only interactive control for now.
                InitializeComponent();
            }

            model_units = "";
            CSYS.GtString("BELVEDOR_3MODEL", "HUNITS", ref model_units);
        }

        /// <summary>
        /// components is only created by InitializeComponent, so on the non-interactive path it
        /// stays null and only the base class is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs before the dialog is shown: translation is bracketed by the grow calls, then the
        /// layer list, cell size and unit labels are filled in.
        /// </summary>
        protected override void InitializeForm()
        {
            StartGrowFormDuringTranslation();
            TranslateControls();

            base.InitializeForm();

            int iNLAYERS = CSYS.iGetInt("BELVEDOR_3MODEL", "NLAYERS");
            // Item k of the combo shows the title of layer k+2: with NLAYERS = 4 the loop reads
            // SURFNAME_1, SURFNAME_2 and SURFNAME_3, and SURFNAME_0 is never offered. Execute adds
            // 2 back to the selected index.
            for (int iPos = 1; iPos < iNLAYERS; iPos++)
            {
                String layerTitle = "";
                CSYS.GtString("BELVEDOR_E3GRID", LayerTitleParameter(iPos+1), ref layerTitle);
                comboBoxControlLayers.Items.Add(layerTitle);
            }
            // The first offered layer is preselected, so Execute always has a selection.
            comboBoxControlLayers.SelectedIndex = 0;

            //get grid cell size
            try
            {
                int n1 = 0;
                int n2 = 0;
                int roundOff = 0;
                int x1 = 0;
                double xd = 0;
                double xi = 0;
                double xf = 0;
                double xa = 0;
                double x3 = 0;
                string idx = "";
                CSYS.GtString("BELVEDOR_E3GRID", "IDX", ref idx);
                // Only xd, the cell spacing, is kept; x3 takes three outputs that are not needed.
                CIMU.GridStat(idx, ref n1, ref n2, ref roundOff, ref xd, ref xi, ref x1, ref xf, ref xa, ref x3, ref x3, ref x3);
                _gridCellSize = xd;
            }
            catch (CERROR ex)
            {
                // A failed grid read does not stop the dialog: the error is shown and cell size 0
                // is used from here on.
                _gridCellSize = 0;
                //handle error
                CSYS.ShowError();
                Trace.WriteLine(ex.Message);
            }

            // With a cell size of 25 and units "m" the label reads "x 25 m cells", so the Xrad
            // value is read as a number of cells.
            editRealControlXrad.Units = string.Format(_("x {0} {1} cells"), _gridCellSize.ToString(), model_units);
            // The cell size is written into the joint-inversion group alongside the other
            // parameters stored there.
            CSYS.SetReal("BELVEDOR_JOINT_INVERSION", "ALLANIX_CELLSIZE_DOUBLE", _gridCellSize);

            editRealControlUpperBoundZ.Units = model_units;
            editRealControlMaxDepth.Units = model_units;
            editRealControlDepthStepSize.Units = model_units;
            editRealControlVerticalResolution.Units = model_units;

            EndGrowFormDuringTranslation();
        }

        /// <summary>
        /// Base validation runs first; only if it passes are the component weights checked. Weights
        /// still at the -1.0E32 dummy are skipped, and the remaining ones must not sum to zero: all
        /// dummies give 0 and fail, and so do weights 2 and -2.
        /// </summary>
        public override bool bValidateDialog(ref string strINIError, bool bUseErrorProvider)
        {
            bool bValid = true;

            if (!base.bValidateDialog(ref strINIError, bUseErrorProvider))
                bValid = false;

            if (bValid)
            {
                //! Validate input controls
                double weightSum = 0.0;
                string[] inputIdentifierList = { "ALLANIX_GZ_WGT_DOUBLE", "ALLANIX_BZ_WGT_DOUBLE", "ALLANIX_GXX_WGT_DOUBLE", "ALLANIX_GYY_WGT_DOUBLE", "ALLANIX_GXY_WGT_DOUBLE", "ALLANIX_GYZ_WGT_DOUBLE", "ALLANIX_GXZ_WGT_DOUBLE", "ALLANIX_GZZ_WGT_DOUBLE" };

                foreach (var item in inputIdentifierList)
                {
                    double weight = CSYS.rGetReal("BELVEDOR_JOINT_INVERSION", item);
                    // -1.0E32 is the dummy value, the same value the designer uses as the default
                    // for unset reals.
                    if (weight != -1.0E32)
                    {
                        weightSum += weight;
                    }
                }

                if (weightSum == 0)
                {
                    System.Windows.Forms.MessageBox.Show(_("Please assign a weight to at least one component"), _("Error"), System.Windows.Forms.MessageBoxButtons.OK);
                    
                    // The components page opens modally so a weight can be set, but validation
                    // still fails and the user must press OK again.
                    ShowComponetsPage();
                    bValid = false;
                }

            }

            return bValid;
        }

        [CGXAttribute("")]
        public void Run()
        {
            if (!isInteractive)
            {
                // This path uses a fixed layer index of 3 and calls the native routine without
                // runJointInversionCore, so boundary grids and susceptibility come from whatever
                // settings are already stored.
                calculateNewObservedGrids(3);
                doJointInversion(pGeo);
                return;
            }

            DialogResult dr = DialogResult.OK;
            try
            {
                // InitializeForm must run before ShowDialog, because it fills the layer list that
                // Execute reads.
                InitializeForm();

                if (CSYS.iInteractive() != 0)
                {
                    dr = ShowDialog();
                }
                else
                {
                    // Without showing the dialog, the controls are reloaded from their stored
                    // settings.
                    ini3SI.RefreshControls();
                    iniJoint.RefreshControls();
                }
            }
            catch (ApplicationException appEx)
            {
                // An ApplicationException with an empty message counts as a cancel; any other
                // message aborts the GX.
                if (appEx.Message.Length > 0)
                    CSYS.Abort(appEx.Message);
                else
                    dr = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                CSYS.Abort(CreateGXFailureMessage(ex.Message));
            }

            if (dr == DialogResult.OK)
            {
                try
                {
                    // Execute runs only after OK, when m_btnOK_Click has already validated the
                    // input and stored the control values.
                    Execute();
                }
                catch (Exception ex)
                {
                    if (ex.Message.Length > 0)
                        CSYS.Abort(ex.Message);
                }
            }
        }

        private bool isInteractive = true;

        private void Execute()
        {
            string strError = string.Empty;
            // Validation is repeated without the error provider, and any error text is passed to
            // CSYS.Abort.
            if (!bValidateDialog(ref strError, false))
            {
                CSYS.Abort(strError);
            }

            // Reverses the offset used when filling the combo: item 0 becomes layer 2, item 1
            // becomes layer 3.
            int whichLayerIndex = comboBoxControlLayers.SelectedIndex + 2;
            runJointInversionCore(whichLayerIndex);

        }

        /// <summary>
        /// The designer gives OK the DialogResult OK. Setting None on a validation failure or an
        /// exception keeps the dialog open.
        /// </summary>
        private void m_btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!bValidateDialog())
                {
                    DialogResult = DialogResult.None;
                    return;
                }

                // Control values are written back to both settings groups only after validation
                // has passed.
                ini3SI.SyncDiskToMatchCurrentControls();
                iniJoint.SyncDiskToMatchCurrentControls();
            }
            catch (Exception ex)
            {
                if (ex.Message.Length > 0)
                    MessageBox.Show(ex.Message);

                // The pending GX error is cleared so the dialog can be used again after the
                // message.
                CSYS.iClearErrAP();
                DialogResult = DialogResult.None;
            }
        }
        
        /// <summary>
        /// For selected layer 3 the upper layer is 2: SURFNUM becomes 2, INVSUR and both
        /// bottom-salt entries take the SURF_2 file, top salt takes SURF_1, and LOWER_BOUND_GRID
        /// takes SURF_3, or is set empty when 3 is not below NLAYERS.
        /// </summary>
        private void runJointInversionCore(int indexOfSelectedLayer) {

            string gridFileName = string.Empty;
            
            // sets the bottom boundary (use the layer above the bottom boundary as an upper boundary)
            int indexOfUpperBoundaryLayer = indexOfSelectedLayer - 1;
            CSYS.SetInt("BELVEDOR_3SI", "SURFNUM ", indexOfUpperBoundaryLayer);
            CSYS.GtString("BELVEDOR_E3GRID",LayerSurfaceParameter(indexOfSelectedLayer), ref gridFileName) ;
            CSYS.SetString("BELVEDOR_3SI", "INVSUR", gridFileName);
            
            // currently used by the 3SI mode core to determine which surface to set as background (and also compute topographic effects)
            CSYS.SetInt("BELVEDOR_JOINT_INVERSION", "ALLANIX_INVERSION_SURFACE_INT", indexOfSelectedLayer);
            
            // sets the observed g value
            // this is a destructive change, use it in a thread disposable	context, (this can be potentially expensive)
            CSYS.SetInfoLine(_("Setting model for Joint Inversion"));
            // restoreModel restores only the BELVEDOR_E3GRID and BELVEDOR_3MODEL groups, so the
            // 3SI and joint-inversion entries written before and after this call are kept.
            calculateNewObservedGrids(indexOfSelectedLayer);

            // set top salt grid
            CSYS.GtString("BELVEDOR_E3GRID", LayerSurfaceParameter(indexOfUpperBoundaryLayer), ref gridFileName);
            CSYS.SetString("BELVEDOR_JOINT_INVERSION", "ALLANIX_TOP_SALT_GRD", gridFileName);

            // set bottom salt grids
            CSYS.GtString("BELVEDOR_E3GRID", LayerSurfaceParameter(indexOfSelectedLayer), ref gridFileName);
            CSYS.SetString("BELVEDOR_JOINT_INVERSION", "ALLANIX_BOTTOM_SALT_GRD", gridFileName);
            CSYS.SetString("BELVEDOR_JOINT_INVERSION", "ALLANIX_BOTTOM_SALT_OUTPUT_GRD", gridFileName);

            //set lower bound grid, as long as the selected grid isn't the lowest datum(lower bound) in the model.
            if (indexOfSelectedLayer < CSYS.iGetInt("BELVEDOR_3MODEL", "NLAYERS"))
            {
                CSYS.GtString("BELVEDOR_E3GRID", LayerSurfaceParameter(indexOfSelectedLayer + 1), ref gridFileName);
                CSYS.SetString("BELVEDOR_JOINT_INVERSION", "LOWER_BOUND_GRID", gridFileName);
            }
            else
            {
                CSYS.SetString("BELVEDOR_JOINT_INVERSION", "LOWER_BOUND_GRID", string.Empty);
            }

            // sets the susceptibility constant
            double efield = CSYS.rGetReal("BELVEDOR_3MODEL", "EFIELD");
            double baseLayerSuscConstant = CSYS.rGetReal("BELVEDOR_3MODEL", SuscConstantParameter(indexOfUpperBoundaryLayer));
            double selectedLayerSuscConstant = CSYS.rGetReal("BELVEDOR_3MODEL", SuscConstantParameter(indexOfSelectedLayer));

            double suscContrast = baseLayerSuscConstant - selectedLayerSuscConstant;
            // Example: EFIELD 50000, upper-layer BSUSC 0 and selected-layer BSUSC 100 give a
            // contrast of -100 and susc = -50000 × -100 × 1e-6 = 5.
            double susc = (-efield * suscContrast * 1.0E-6);
            CSYS.SetReal("BELVEDOR_JOINT_INVERSION", "ALLANIX_SUSC_DOUBLE", susc);

            // run inversion
            doJointInversion(pGeo);
           
        }

        /// <summary>
        /// The order matters: the shell model must be set up before the forward calculation and
        /// restored after it, so the stored model ends as it started.
        /// </summary>
        private static void calculateNewObservedGrids(int indexOfSelectedLayer) {
            var oldModel = setupShellModel(indexOfSelectedLayer);
            
            doForwardCalc();

            restoreModel(oldModel);
        }

        /// <summary>
        /// Copies the selected layer's density and susceptibility source, constant and grid onto
        /// the layer above it: for layer 3, DENSRC_3 goes to DENSRC_2, BSUSC_3 goes to BSUSC_2, and
        /// so on. It returns the two group snapshots, and the caller must pass them to
        /// restoreModel, which disposes them.
        /// </summary>
        private static Tuple<CREG, CREG> setupShellModel(int indexOfSelectedLayer)
        {
            
            // tuple for temporarily saving the original setting
            var backup = Tuple.Create(CREG.Create(1024), CREG.Create(1024));
            
            // Both groups are snapshotted before any SetString below changes them.
            CSYS.GetREG(backup.Item1, "BELVEDOR_E3GRID");
            CSYS.GetREG(backup.Item2, "BELVEDOR_3MODEL");

            // for a given selected surface we need to setup a model that contains that surface
            // and the upper boundary surface for use in forward calcs
            var newLowerBoundLayer = indexOfSelectedLayer;
            var newUpperBoundLayer = indexOfSelectedLayer - 1;
            string tmpString = "";

            //! Set the model
            CSYS.SetInt("BELVEDOR_3MODEL", "COMPONENT", 0);
            
            // ############################
            // Density
            // ############################
            CSYS.GtString("BELVEDOR_3MODEL", DenSourceParameter(newLowerBoundLayer), ref tmpString);
            CSYS.SetString("BELVEDOR_3MODEL", DenSourceParameter(newUpperBoundLayer), tmpString);

            CSYS.GtString("BELVEDOR_3MODEL", DenConstantParameter(newLowerBoundLayer), ref tmpString);
            CSYS.SetString("BELVEDOR_3MODEL", DenConstantParameter(newUpperBoundLayer), tmpString);

            CSYS.GtString("BELVEDOR_E3GRID", DenGridParameter(newLowerBoundLayer), ref tmpString);
            CSYS.SetString("BELVEDOR_E3GRID", DenGridParameter(newUpperBoundLayer), tmpString);
            
            // ############################
            // Magnetic susceptibility
            // ############################
            CSYS.GtString("BELVEDOR_3MODEL", SuscSourceParameter(newLowerBoundLayer), ref tmpString);
            CSYS.SetString("BELVEDOR_3MODEL", SuscSourceParameter(newUpperBoundLayer), tmpString);

            CSYS.GtString("BELVEDOR_3MODEL", SuscConstantParameter(newLowerBoundLayer), ref tmpString);
            CSYS.SetString("BELVEDOR_3MODEL", SuscConstantParameter(newUpperBoundLayer), tmpString);

            CSYS.GtString("BELVEDOR_E3GRID", SuscGridParameter(newLowerBoundLayer), ref tmpString);
            CSYS.SetString("BELVEDOR_E3GRID", SuscGridParameter(newUpperBoundLayer), tmpString);

            return backup;
        }

        /// <summary>
        /// Gravity is always forward-modelled into a temporary gobs.grd. The magnetic calculation
        /// runs only when the BZ weight is above zero, so MOBS_CACHED_GRD keeps its old value
        /// otherwise.
        /// </summary>
        private static void doForwardCalc() {

            int interactive = CSYS.iInteractive();
            CSYS.SetInteractive(0);
            
            // make the observed field
            var outfile = "";
            int retval = 0;
            
            // #############################
            // Gravity
            // #############################
            
            // make a temp file
            CSYS.ITempFileName(".\\gobs.grd", ref outfile);
            
            // set the calc target and run the forward calc
            CSYS.SetString("BELVEDOR_E3GRID", "GCALC", outfile);
            CSYS.iRunGXEx("gms3gravf.gx", ref retval);
            CSYS.SetInteractive(0);

            // store the new forward calc results
            CSYS.SetString("BELVEDOR_JOINT_INVERSION", "GOBS_CACHED_GRD", outfile);


            // #############################
            // Magnetics
            // #############################
            if (CSYS.rGetReal("BELVEDOR_JOINT_INVERSION", "ALLANIX_BZ_WGT_DOUBLE") > 0)
            {
                // outfile can be reused here because the gravity path has already been stored in
                // GOBS_CACHED_GRD.
                CSYS.ITempFileName(".\\mobs.grd", ref outfile);
                CSYS.SetString("BELVEDOR_E3GRID", "MCALC", outfile);
            
                CSYS.SetInteractive(0);
                CSYS.iRunGXEx("gms3magf.gx", ref retval);
            
                CSYS.SetString("BELVEDOR_JOINT_INVERSION", "MOBS_CACHED_GRD", outfile);
            }

            // The mode found on entry is restored, so a batch run stays non-interactive.
            CSYS.SetInteractive(interactive);
        }

        /// <summary>
        /// Writes both snapshots back, undoing the copies made by setupShellModel, then disposes
        /// them, so a backup cannot be used twice.
        /// </summary>
        private static void restoreModel(Tuple<CREG, CREG> backup) {

            CSYS.SetREG(backup.Item1);
            CSYS.SetREG(backup.Item2);

            // destroy the backup objects
            backup.Item1.Dispose();
            backup.Item2.Dispose();

        }

        private static String LayerSurfaceParameter(int layerIndex) 
        {
            // Surface and title entries are numbered one below the layer index: layer 3 maps to
            // SURF_2. The density and susceptibility helpers below use the layer index unchanged,
            // so layer 3 maps to DEN_3.
            return String.Format("SURF_{0}", layerIndex - 1);
        }

        private static String LayerTitleParameter(int layerIndex) 
        {
            return String.Format("SURFNAME_{0}", layerIndex - 1);
        }
        
        private static String DenSourceParameter(int layerIndex)
        {
            return String.Format("DENSRC_{0}", layerIndex);
        }

        private static String DenConstantParameter(int layerIndex)
        {
            return String.Format("DEN_{0}", layerIndex);
        }

        private static String DenGridParameter(int layerIndex)
        {
            return String.Format("DENGRID_{0}", layerIndex);
        }

        private static String SuscSourceParameter(int layerIndex)
        {
            return String.Format("SUSCSRC_{0}", layerIndex);
        }

        private static String SuscConstantParameter(int layerIndex)
        {
            return String.Format("BSUSC_{0}", layerIndex);
        }

        private static String SuscGridParameter(int layerIndex)
        {
            return String.Format("SUSCGRID_{0}", layerIndex);
        }

        private void backgroundWorkerdoInversion_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the native inversion on the worker's thread.
            doJointInversion(pGeo);
        }

        private void backgroundWorkerdoInversion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The buttons are re-enabled and the form closes once the worker finishes.
            this.m_btnCancel.Enabled = true;
            this.m_btnOK.Enabled = true;
            this.Close();
        }

        private void ShowComponetsPage()
        {
            // The components page is owned by this dialog and is disposed after it closes.
            using (var page = new ComponentsPage())
                page.ShowDialog(this);
        }

        private void buttonControlComponents_Click(object sender, EventArgs e)
        {
            // The same page that validation opens when all weights sum to zero.
            ShowComponetsPage();

        }

    }
}
