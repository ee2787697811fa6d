namespace BELVEDOR.JointInversion
{
    partial class ParametersPage
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersPage));
            Geosoft.GX.Controls.IntParameter intParameter1 = new Geosoft.GX.Controls.IntParameter();
            Geosoft.GX.Controls.IntParameter intParameter2 = new Geosoft.GX.Controls.IntParameter();
            Geosoft.GX.Controls.RealParameter realParameter1 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter realParameter2 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter realParameter3 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.StringParameter stringParameter1 = new Geosoft.GX.Controls.StringParameter();
            Geosoft.GX.Controls.RealParameter realParameter4 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter realParameter5 = new Geosoft.GX.Controls.RealParameter();
            Geosoft.GX.Controls.RealParameter realParameter6 = new Geosoft.GX.Controls.RealParameter();
            this.editIntControlIterations = new Geosoft.GX.Controls.EditIntControl();
            this.editIntControlNDepth = new Geosoft.GX.Controls.EditIntControl();
            this.editRealControlXrad = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlVerticalResolution = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlAlpha = new Geosoft.GX.Controls.EditRealControl();
            this.fileEditControlConstraintsGrid = new Geosoft.GX.Controls.FileEditControl();
            this.editRealControlMaxDepth = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlDepthStepSize = new Geosoft.GX.Controls.EditRealControl();
            this.editRealControlUpperBoundZ = new Geosoft.GX.Controls.EditRealControl();
            this.comboBoxControlLayers = new Geosoft.GX.Controls.ComboBoxControl();
            this.m_panelButtons = new Geosoft.GX.Controls.PanelControl();
            this.buttonControlComponents = new Geosoft.GX.Controls.ButtonControl();
            this.m_btnOK = new Geosoft.GX.Controls.ButtonControl();
            this.m_btnCancel = new Geosoft.GX.Controls.ButtonControl();
            this.label4 = new Geosoft.GX.Controls.LabelControl();
            this.labelControl1 = new Geosoft.GX.Controls.LabelControl();
            this.labelControlMaxDepthToFill = new Geosoft.GX.Controls.LabelControl();
            this.labelControl9 = new Geosoft.GX.Controls.LabelControl();
            this.labelControl11 = new Geosoft.GX.Controls.LabelControl();
            this.label7 = new Geosoft.GX.Controls.LabelControl();
            this.labelControl13 = new Geosoft.GX.Controls.LabelControl();
            this.labelControl16 = new Geosoft.GX.Controls.LabelControl();
            this.backgroundWorkerdoInversion = new System.ComponentModel.BackgroundWorker();
            this.labelControl2 = new Geosoft.GX.Controls.LabelControl();
            this.labelControl3 = new Geosoft.GX.Controls.LabelControl();
            this.iniJoint = new Geosoft.GX.Controls.INI(this.components);
            this.ini3SI = new Geosoft.GX.Controls.INI(this.components);
            this.m_panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // editIntControlIterations
            // 
            resources.ApplyResources(this.editIntControlIterations, "editIntControlIterations");
            this.editIntControlIterations.DefaultValue = 25;
            this.editIntControlIterations.ErrorProviderBuddy = null;
            this.editIntControlIterations.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.NeverGrow;
            this.editIntControlIterations.MaximumLength = 32767;
            this.editIntControlIterations.MaximumValue = -2147483647;
            this.editIntControlIterations.MinimumValue = -2147483647;
            this.editIntControlIterations.Name = "editIntControlIterations";
            // 
            // editIntControlNDepth
            // 
            resources.ApplyResources(this.editIntControlNDepth, "editIntControlNDepth");
            this.editIntControlNDepth.DefaultValue = 0;
            this.editIntControlNDepth.ErrorProviderBuddy = null;
            this.editIntControlNDepth.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.editIntControlNDepth.MaximumLength = 32767;
            this.editIntControlNDepth.MaximumValue = -2147483647;
            this.editIntControlNDepth.MinimumValue = 0;
            this.editIntControlNDepth.Name = "editIntControlNDepth";
            this.editIntControlNDepth.Required = false;
            // 
            // editRealControlXrad
            // 
            resources.ApplyResources(this.editRealControlXrad, "editRealControlXrad");
            this.editRealControlXrad.DefaultValue = 1D;
            this.editRealControlXrad.ErrorProviderBuddy = null;
            this.editRealControlXrad.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.editRealControlXrad.MaximumLength = 32767;
            this.editRealControlXrad.MinimumValue = 1D;
            this.editRealControlXrad.Name = "editRealControlXrad";
            // 
            // editRealControlVerticalResolution
            // 
            resources.ApplyResources(this.editRealControlVerticalResolution, "editRealControlVerticalResolution");
            this.editRealControlVerticalResolution.ErrorProviderBuddy = null;
            this.editRealControlVerticalResolution.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.editRealControlVerticalResolution.MaximumLength = 32767;
            this.editRealControlVerticalResolution.Name = "editRealControlVerticalResolution";
            // 
            // editRealControlAlpha
            // 
            resources.ApplyResources(this.editRealControlAlpha, "editRealControlAlpha");
            this.editRealControlAlpha.DefaultValue = 0D;
            this.editRealControlAlpha.ErrorProviderBuddy = null;
            this.editRealControlAlpha.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.editRealControlAlpha.MaximumLength = 32767;
            this.editRealControlAlpha.MaximumValue = 45D;
            this.editRealControlAlpha.Name = "editRealControlAlpha";
            this.editRealControlAlpha.RealMinimumSize = new System.Drawing.Size(21, 21);
            this.editRealControlAlpha.Required = false;
            // 
            // fileEditControlConstraintsGrid
            // 
            resources.ApplyResources(this.fileEditControlConstraintsGrid, "fileEditControlConstraintsGrid");
            this.fileEditControlConstraintsGrid.ErrorProviderBuddy = null;
            this.fileEditControlConstraintsGrid.FileMustExist = Geosoft.GX.Controls.FileMustExistEnum.Yes;
            this.fileEditControlConstraintsGrid.Filters = new Geosoft.GX.Controls.Helpers.FileFilters[] {
        Geosoft.GX.Controls.Helpers.FileFilters.Grid};
            this.fileEditControlConstraintsGrid.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.fileEditControlConstraintsGrid.Name = "fileEditControlConstraintsGrid";
            this.fileEditControlConstraintsGrid.Required = false;
            // 
            // editRealControlMaxDepth
            // 
            resources.ApplyResources(this.editRealControlMaxDepth, "editRealControlMaxDepth");
            this.editRealControlMaxDepth.ErrorProviderBuddy = null;
            this.editRealControlMaxDepth.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.editRealControlMaxDepth.MaximumLength = 32767;
            this.editRealControlMaxDepth.Name = "editRealControlMaxDepth";
            this.editRealControlMaxDepth.Required = false;
            // 
            // editRealControlDepthStepSize
            // 
            resources.ApplyResources(this.editRealControlDepthStepSize, "editRealControlDepthStepSize");
            this.editRealControlDepthStepSize.ErrorProviderBuddy = null;
            this.editRealControlDepthStepSize.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.editRealControlDepthStepSize.MaximumLength = 32767;
            this.editRealControlDepthStepSize.Name = "editRealControlDepthStepSize";
            // 
            // editRealControlUpperBoundZ
            // 
            resources.ApplyResources(this.editRealControlUpperBoundZ, "editRealControlUpperBoundZ");
            this.editRealControlUpperBoundZ.ErrorProviderBuddy = null;
            this.editRealControlUpperBoundZ.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.editRealControlUpperBoundZ.MaximumLength = 32767;
            this.editRealControlUpperBoundZ.Name = "editRealControlUpperBoundZ";
            this.editRealControlUpperBoundZ.Required = false;
            // 
            // comboBoxControlLayers
            // 
            resources.ApplyResources(this.comboBoxControlLayers, "comboBoxControlLayers");
            this.comboBoxControlLayers.DataSource = null;
            this.comboBoxControlLayers.DefaultValue = "";
            this.comboBoxControlLayers.ErrorProviderBuddy = null;
            this.comboBoxControlLayers.Force = true;
            this.comboBoxControlLayers.GrowthAnchorFamilyBehaviour = Geosoft.GX.Controls.Helpers.GrowParentAnchorFamilyBehaviour.Grow;
            this.comboBoxControlLayers.Name = "comboBoxControlLayers";
            this.comboBoxControlLayers.NameOrAlias = Geosoft.GX.Controls.ListItemEnum.Name;
            // 
            // m_panelButtons
            // 
            this.m_panelButtons.Controls.Add(this.buttonControlComponents);
            this.m_panelButtons.Controls.Add(this.m_btnOK);
            this.m_panelButtons.Controls.Add(this.m_btnCancel);
            resources.ApplyResources(this.m_panelButtons, "m_panelButtons");
            this.m_panelButtons.Name = "m_panelButtons";
            // 
            // buttonControlComponents
            // 
            resources.ApplyResources(this.buttonControlComponents, "buttonControlComponents");
            this.buttonControlComponents.BackColor = System.Drawing.SystemColors.Control;
            this.buttonControlComponents.Name = "buttonControlComponents";
            this.buttonControlComponents.RealMaximumSize = new System.Drawing.Size(10000, 23);
            this.buttonControlComponents.RealMinimumSize = new System.Drawing.Size(20, 23);
            this.buttonControlComponents.UseVisualStyleBackColor = true;
            this.buttonControlComponents.Click += new System.EventHandler(this.buttonControlComponents_Click);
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
            // label4
            // 
            this.label4.BuddyControl = this.comboBoxControlLayers;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelControl1
            // 
            this.labelControl1.BuddyControl = this.editIntControlIterations;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlMaxDepthToFill
            // 
            this.labelControlMaxDepthToFill.BuddyControl = this.editRealControlMaxDepth;
            resources.ApplyResources(this.labelControlMaxDepthToFill, "labelControlMaxDepthToFill");
            this.labelControlMaxDepthToFill.Name = "labelControlMaxDepthToFill";
            // 
            // labelControl9
            // 
            this.labelControl9.BuddyControl = this.editRealControlXrad;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl11
            // 
            this.labelControl11.BuddyControl = this.editRealControlVerticalResolution;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // label7
            // 
            this.label7.BuddyControl = this.editRealControlDepthStepSize;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoEllipsis = true;
            this.labelControl13.BuddyControl = this.editIntControlNDepth;
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl16
            // 
            this.labelControl16.BuddyControl = this.editRealControlAlpha;
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // backgroundWorkerdoInversion
            // 
            this.backgroundWorkerdoInversion.WorkerReportsProgress = true;
            this.backgroundWorkerdoInversion.WorkerSupportsCancellation = true;
            this.backgroundWorkerdoInversion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerdoInversion_DoWork);
            this.backgroundWorkerdoInversion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerdoInversion_RunWorkerCompleted);
            // 
            // labelControl2
            // 
            this.labelControl2.BuddyControl = this.editRealControlUpperBoundZ;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.BuddyControl = this.fileEditControlConstraintsGrid;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // iniJoint
            // 
            this.iniJoint.ContainerControl = this;
            this.iniJoint.GroupName = "BELVEDOR_JOINT_INVERSION";
            this.iniJoint.GSColorParameters = new Geosoft.GX.Controls.GSColorParameter[0];
            intParameter1.BuddyControl = this.editIntControlIterations;
            intParameter1.DefaultValue = 25;
            intParameter1.HelpDescription = "(none)";
            intParameter1.Name = "ALLANIX_ITERATIONS_INT";
            intParameter2.BuddyControl = this.editIntControlNDepth;
            intParameter2.DefaultValue = 0;
            intParameter2.HelpDescription = "(none)";
            intParameter2.Name = "ALLANIX_DEPTH_FILTER_INT";
            this.iniJoint.IntParameters = new Geosoft.GX.Controls.IntParameter[] {
        intParameter1,
        intParameter2};
            realParameter1.BuddyControl = this.editRealControlXrad;
            realParameter1.DefaultValue = 1D;
            realParameter1.HelpDescription = "(none)";
            realParameter1.Name = "ALLANIX_XRAD_DOUBLE";
            realParameter2.BuddyControl = this.editRealControlVerticalResolution;
            realParameter2.DefaultValue = -1E+32D;
            realParameter2.HelpDescription = "(none)";
            realParameter2.Name = "ALLANIX_VERTICAL_RESOLUTION_DOUBLE";
            realParameter3.BuddyControl = this.editRealControlAlpha;
            realParameter3.DefaultValue = -1E+32D;
            realParameter3.HelpDescription = "(none)";
            realParameter3.Name = "ALLANIX_ALPHA_DOUBLE";
            this.iniJoint.RealParameters = new Geosoft.GX.Controls.RealParameter[] {
        realParameter1,
        realParameter2,
        realParameter3};
            stringParameter1.BuddyControl = this.fileEditControlConstraintsGrid;
            stringParameter1.DefaultValue = "";
            stringParameter1.HelpDescription = "(none)";
            stringParameter1.Name = "CONSTRAINS_GRD";
            this.iniJoint.StringParameters = new Geosoft.GX.Controls.StringParameter[] {
        stringParameter1};
            // 
            // ini3SI
            // 
            this.ini3SI.ContainerControl = this;
            this.ini3SI.GroupName = "BELVEDOR_3SI";
            this.ini3SI.GSColorParameters = new Geosoft.GX.Controls.GSColorParameter[0];
            this.ini3SI.IntParameters = new Geosoft.GX.Controls.IntParameter[0];
            realParameter4.BuddyControl = this.editRealControlMaxDepth;
            realParameter4.DefaultValue = -1E+32D;
            realParameter4.HelpDescription = "(none)";
            realParameter4.Name = "LBZ";
            realParameter5.BuddyControl = this.editRealControlDepthStepSize;
            realParameter5.DefaultValue = -1E+32D;
            realParameter5.HelpDescription = "(none)";
            realParameter5.Name = "MAXDZ";
            realParameter6.BuddyControl = this.editRealControlUpperBoundZ;
            realParameter6.DefaultValue = -1E+32D;
            realParameter6.HelpDescription = "(none)";
            realParameter6.Name = "UBZ";
            this.ini3SI.RealParameters = new Geosoft.GX.Controls.RealParameter[] {
        realParameter4,
        realParameter5,
        realParameter6};
            this.ini3SI.StringParameters = new Geosoft.GX.Controls.StringParameter[0];
            // 
            // ParametersPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.fileEditControlConstraintsGrid);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.editRealControlUpperBoundZ);
            this.Controls.Add(this.editRealControlAlpha);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.editIntControlNDepth);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControlMaxDepthToFill);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.editRealControlXrad);
            this.Controls.Add(this.editRealControlVerticalResolution);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.editRealControlDepthStepSize);
            this.Controls.Add(this.editRealControlMaxDepth);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBoxControlLayers);
            this.Controls.Add(this.editIntControlIterations);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.m_panelButtons);
            this.HelpTopicID = "geogxnet.GMS3D_GX_JointInversion_Main";
            this.Name = "ParametersPage";
            this.m_panelButtons.ResumeLayout(false);
            this.m_panelButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.BackgroundWorker backgroundWorkerdoInversion;
        private Geosoft.GX.Controls.ButtonControl buttonControlComponents;
        private Geosoft.GX.Controls.ComboBoxControl comboBoxControlLayers;
        private Geosoft.GX.Controls.EditIntControl editIntControlIterations;
        private Geosoft.GX.Controls.EditIntControl editIntControlNDepth;
        private Geosoft.GX.Controls.EditRealControl editRealControlAlpha;
        private Geosoft.GX.Controls.EditRealControl editRealControlDepthStepSize;
        private Geosoft.GX.Controls.EditRealControl editRealControlMaxDepth;
        private Geosoft.GX.Controls.EditRealControl editRealControlVerticalResolution;
        private Geosoft.GX.Controls.EditRealControl editRealControlXrad;
        private Geosoft.GX.Controls.LabelControl label4;
        private Geosoft.GX.Controls.LabelControl label7;
        private Geosoft.GX.Controls.LabelControl labelControl1;
        private Geosoft.GX.Controls.LabelControl labelControl11;
        private Geosoft.GX.Controls.LabelControl labelControl13;
        private Geosoft.GX.Controls.LabelControl labelControl16;
        private Geosoft.GX.Controls.LabelControl labelControl9;
        private Geosoft.GX.Controls.LabelControl labelControlMaxDepthToFill;
        private Geosoft.GX.Controls.ButtonControl m_btnCancel;
        private Geosoft.GX.Controls.ButtonControl m_btnOK;
        private Geosoft.GX.Controls.PanelControl m_panelButtons;
        private Geosoft.GX.Controls.LabelControl labelControl2;
        private Geosoft.GX.Controls.EditRealControl editRealControlUpperBoundZ;
        private Geosoft.GX.Controls.LabelControl labelControl3;
        private Geosoft.GX.Controls.FileEditControl fileEditControlConstraintsGrid;
        private Geosoft.GX.Controls.INI iniJoint;
        private Geosoft.GX.Controls.INI ini3SI;
    }
}
