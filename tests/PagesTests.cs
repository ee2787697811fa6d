/*
 * Tests that run each page in-process against the static parameter store, with no host. Because
 * the store and the interactive flag are static and every test rewrites them, the tests have to
 * run one after another, which is why parallel runs are turned off. Interactive tests pass the
 * page's Run to the Run helper, whose timer applies scripted steps to whichever form is on top.
 * Batch tests call Run directly and only check the store afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELVEDOR.JointInversion;
using GeoEngine.Core.GXNet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test joins a page as the example host does: the store filled from the sample parameter file,
// the page created with a GX handle, Run() called; dialogs are driven from a timer.
public class PagesTests
{
    const string Joint = "BELVEDOR_JOINT_INVERSION", Grids = "BELVEDOR_E3GRID", Model = "BELVEDOR_3MODEL";
    /// <summary>
    /// Suffixes of the ALLANIX_&lt;suffix&gt;_WGT_DOUBLE keys, in the order the non-interactive
    /// weight test compares its eight expected values.
    /// </summary>
    static readonly string[] Weights = { "GZ", "GXX", "GXY", "GXZ", "GYY", "GYZ", "GZZ", "BZ" };
    /// <summary>
    /// Texts of the message boxes closed by Dismiss, in order. xUnit creates a new instance for
    /// each test, so every test starts with an empty list.
    /// </summary>
    readonly List<string> messages = new List<string>();

    static void Load(bool interactive)
    {
        // Makes the relative "sample.ini" and the grid names inside it resolve in the test output
        // folder. LoadParameters then clears the store before filling it, so nothing one test
        // writes carries over to the next.
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        CSYS.LoadParameters("sample.ini");
        CSYS.SetInteractive(interactive ? 1 : 0);
    }

    static string Get(string group, string key)
    {
        // A missing key and an empty value both come back as "". Tests that must tell the two
        // apart use iExistString, as at 877-879.
        string value = "";
        CSYS.GtString(group, key, ref value);
        return value;
    }

    /// <summary>
    /// Searches nested controls too. Single throws when the name is missing or appears twice, so a
    /// renamed control fails the test instead of being skipped.
    /// </summary>
    static Control Find(Form form, string name) { return form.Controls.Find(name, true).Single(); }

    static Action<Form> Set(string name, string text) { return form => Find(form, name).Text = text; }

    /// <summary>
    /// PerformClick does nothing when the button can't be selected, for example when it is
    /// disabled. Such a press leaves the form as it is, and the next step runs on that same form.
    /// </summary>
    static Action<Form> Press(string name) { return form => ((Button)Find(form, name)).PerformClick(); }

    // Records the text of the message box on top and closes it.
    Action<Form> Dismiss()
    {
        return box =>
        {
            // The form on top must have a non-public msgbox_text field. If it doesn't, GetField
            // returns null and GetValue throws, and Run reports that as the test's failure.
            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            box.Close();
        };
    }

    // Runs the page and does each step on the form on top: the next one once the step is done or
    // has opened another form.
    static void Run(Form page, Action run, params Action<Form>[] steps)
    {
        var queue = new Queue<Action<Form>>(steps);
        Exception failure = null;
        // stepForm and stepDone stop a second step from running on the form whose step is still
        // running. A step that opened a modal form has not returned yet, but the new form is on
        // top, so the next step goes to it. For example, pressing OK shows an error box and blocks
        // inside PerformClick; the box differs from stepForm, so Dismiss runs on it.
        Form stepForm = null;
        bool stepDone = true;
        // The timer starts only once the page is shown, because run() does not return until the
        // page's dialog closes. A page that never shows a form leaves the queue full, and the
        // assertion at 768 fails.
        page.Shown += (sender, e) =>
        {
            // A WinForms timer, so Tick runs on the UI thread and keeps firing inside the page's
            // modal loop.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, a) =>
            {
                // The last of the open forms, which is the most recently opened one still open, is
                // taken as the form on top.
                var top = Application.OpenForms.Cast<Form>().Last();
                if (queue.Count == 0 || !top.Visible || !stepDone && top == stepForm)
                    return;
                var step = queue.Dequeue();
                stepForm = top;
                stepDone = false;
                // Posting the step lets Tick return at once. The step, which may block in a modal
                // dialog, then runs from the message loop.
                top.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        step(top);
                    }
                    catch (Exception ex)
                    {
                        // Only the first exception is kept. The remaining steps are dropped, and
                        // every open form is closed, newest first, so the nested modal loops
                        // unwind and run() returns. ToList copies the list because closing forms
                        // changes Application.OpenForms.
                        failure = failure ?? ex;
                        queue.Clear();
                        foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                            form.Close();
                    }
                    stepDone = true;
                }));
            };
            // Stops the timer from ticking into later tests once the page has closed.
            page.FormClosed += (s, a) => timer.Dispose();
            timer.Start();
        };
        run();
        if (failure != null)
            throw failure;
        // Fails when the dialogs closed before every scripted step ran.
        Assert.Empty(queue);
    }

    [Fact]
    public void ComponentsDialog_ShowsStoredWeights_KeepsOpenOnBadWeight_WritesOnOK()
    {
        Load(true);
        var page = new ComponentsPage(1);
        string shown = null;
        bool gxxEnabled = true;
        Run(page, page.Run,
            form =>
            {
                shown = Find(form, "editRealControlGravWeight").Text + " " + Find(form, "editRealControlGravZZWeight").Text;
                gxxEnabled = Find(form, "editRealControlGravXXWeight").Enabled;
                // With 2 in a field bounded to 0..1, the test expects OK to show an error box and
                // keep the dialog open. The queued Dismiss then runs on that box, and the last two
                // steps set 0.8 and press OK on the page again.
                Set("editRealControlGravWeight", "2")(form);
                Press("m_btnOK")(form);
            },
            Dismiss(),
            Set("editRealControlGravWeight", "0.8"),
            Press("m_btnOK"));

        // Expected to be the weights in sample.ini, formatted with the "R" round-trip form: 1 and
        // 0.5.
        Assert.Equal("1 0.5", shown);
        Assert.False(gxxEnabled);
        Assert.Equal(new[] { "Gravity Gz weight: the value must be between 0 and 1" }, messages);
        Assert.Equal("0.8", Get(Joint, "ALLANIX_GZ_WGT_DOUBLE"));
    }

    [Fact]
    public void ComponentsDialog_Cancel_WritesNothing()
    {
        Load(true);
        var page = new ComponentsPage(1);
        Run(page, page.Run, Set("editRealControlGravWeight", "0.3"), Press("m_btnCancel"));

        // Cancel is expected to leave the sample's value untouched.
        Assert.Equal("1", Get(Joint, "ALLANIX_GZ_WGT_DOUBLE"));
    }

    [Fact]
    public void Components_NotInteractive_ZeroesWeightsOfMissingOrEmptyGrids()
    {
        Load(false);
        CSYS.SetString(Grids, "GOBS", "");
        // A nonzero stored weight whose GYYOBS grid is missing. The expected array still has 0 in
        // its fifth place, so the page must zero it.
        CSYS.SetString(Joint, "ALLANIX_GYY_WGT_DOUBLE", "0.7");

        // Non-interactive, so the page is called directly and no dialog is shown.
        new ComponentsPage(1).Run();

        // GOBS and GXXOBS are empty, GXYOBS .. GYZOBS missing; GZZOBS and MOBS name grids.
        Assert.Equal(new[] { "0", "0", "0", "0", "0", "0", "0.5", "0.5" },
            Weights.Select(w => Get(Joint, "ALLANIX_" + w + "_WGT_DOUBLE")));
    }

    [Fact]
    public void Components_NotInteractive_AbortsOnInvalidStoredWeight()
    {
        Load(false);
        CSYS.SetString(Joint, "ALLANIX_BZ_WGT_DOUBLE", "1.5");

        // In the stub, CSYS.Abort throws ApplicationException with its message. The expected text
        // is the field label, then the range problem for 1.5.
        var abort = Assert.Throws<ApplicationException>(() => new ComponentsPage(1).Run());
        Assert.Equal("Magnetic Bz weight: the value must be between 0 and 1", abort.Message);
    }

    [Fact]
    public void JointInversionDialog_RunsTheChosenLayer()
    {
        Load(true);
        var page = new ParametersPage(1);
        string[] layers = null;
        string units = null;
        Run(page, page.Run, form =>
        {
            var combo = (ComboBox)Find(form, "comboBoxControlLayers");
            layers = combo.Items.Cast<string>().ToArray();
            units = ((Geosoft.GX.Controls.EditRealControl)Find(form, "editRealControlXrad")).Units + "|"
                + ((Geosoft.GX.Controls.EditRealControl)Find(form, "editRealControlMaxDepth")).Units;
            // Index 1 picks "Top of salt". The test then expects SURFNUM 2 and
            // ALLANIX_INVERSION_SURFACE_INT 3, while the test at 864, with index 2, expects 4.
            combo.SelectedIndex = 1;
            Set("editRealControlUpperBoundZ", "-400")(form);
            Press("m_btnOK")(form);
        });

        Assert.Equal(new[] { "Seabed", "Top of salt", "Base of salt" }, layers);
        // The cell size 25 is expected to come from the IDX grid's header, read by GridStat.
        // Compare 963, where an unreadable grid gives 0.
        Assert.Equal("x 25 m cells|m", units);
        Assert.Equal("25", Get(Joint, "ALLANIX_CELLSIZE_DOUBLE"));
        Assert.Equal("-400", Get("BELVEDOR_3SI", "UBZ"));
        Assert.Equal("2", Get("BELVEDOR_3SI", "SURFNUM "));
        Assert.Equal("top_salt.grd", Get("BELVEDOR_3SI", "INVSUR"));
        Assert.Equal("3", Get(Joint, "ALLANIX_INVERSION_SURFACE_INT"));
        Assert.Equal("seabed.grd top_salt.grd top_salt.grd base_salt.grd",
            string.Join(" ", new[] { "ALLANIX_TOP_SALT_GRD", "ALLANIX_BOTTOM_SALT_GRD", "ALLANIX_BOTTOM_SALT_OUTPUT_GRD", "LOWER_BOUND_GRID" }.Select(k => Get(Joint, k))));
        // Compared to 12 decimal places, since the value is parsed back from its stored text.
        Assert.Equal(-0.0005, CSYS.rGetReal(Joint, "ALLANIX_SUSC_DOUBLE"), 12);
        Assert.EndsWith("gobs.grd", Get(Joint, "GOBS_CACHED_GRD"));
        Assert.EndsWith("mobs.grd", Get(Joint, "MOBS_CACHED_GRD"));
        // The shell model copied layer 3 into layer 2 and was restored afterwards.
        Assert.Equal("2.4 0.02 1", Get(Model, "DEN_2") + " " + Get(Model, "BSUSC_2") + " " + Get(Model, "COMPONENT"));
    }

    [Fact]
    public void JointInversion_LowestLayerWithoutMagnetics_HasNoLowerBoundNorMagneticCalc()
    {
        Load(true);
        // With the Bz weight at 0, the lowest layer is expected to leave no MOBS_CACHED_GRD key at
        // all. LOWER_BOUND_GRID, by contrast, must exist but be empty, hence the two different
        // checks.
        CSYS.SetString(Joint, "ALLANIX_BZ_WGT_DOUBLE", "0");
        var page = new ParametersPage(1);
        Run(page, page.Run, form =>
        {
            ((ComboBox)Find(form, "comboBoxControlLayers")).SelectedIndex = 2;
            Press("m_btnOK")(form);
        });

        Assert.Equal("4", Get(Joint, "ALLANIX_INVERSION_SURFACE_INT"));
        Assert.Equal(1, CSYS.iExistString(Joint, "LOWER_BOUND_GRID"));
        Assert.Equal("", Get(Joint, "LOWER_BOUND_GRID"));
        Assert.Equal(0, CSYS.iExistString(Joint, "MOBS_CACHED_GRD"));
    }

    [Fact]
    public void JointInversion_WithoutWeights_OpensComponentsAndStaysOpen()
    {
        Load(true);
        foreach (var weight in Weights)
            CSYS.SetString(Joint, "ALLANIX_" + weight + "_WGT_DOUBLE", "0");
        var page = new ParametersPage(1);
        string under = null;
        // Trace: OK with all weights at 0 shows the weight message, which Dismiss closes. The
        // components form then opens on top, gets a Gz weight of 0.5 and OK. Finally, the form on
        // top must be ParametersPage again, and its OK runs the inversion.
        Run(page, page.Run,
            Press("m_btnOK"),
            Dismiss(),
            Set("editRealControlGravWeight", "0.5"),
            Press("m_btnOK"),
            form =>
            {
                under = form.Name;
                Press("m_btnOK")(form);
            });

        Assert.Equal(new[] { "Please assign a weight to at least one component" }, messages);
        Assert.Equal("ParametersPage", under);
        Assert.Equal("0.5", Get(Joint, "ALLANIX_GZ_WGT_DOUBLE"));
        Assert.Equal("seabed.grd", Get("BELVEDOR_3SI", "INVSUR"));
    }

    [Fact]
    public void JointInversion_ComponentsButtonOpensComponents_CancelRunsNothing()
    {
        Load(true);
        var page = new ParametersPage(1);
        string over = null;
        // The Components button is expected to open the components form over the page. Cancelling
        // both forms must write no inversion key.
        Run(page, page.Run,
            Press("buttonControlComponents"),
            form =>
            {
                over = form.Name;
                Press("m_btnCancel")(form);
            },
            Press("m_btnCancel"));

        Assert.Equal("ComponentsPage", over);
        Assert.Equal(0, CSYS.iExistString("BELVEDOR_3SI", "INVSUR"));
    }

    [Theory]
    [InlineData("editRealControlXrad", "0.5", "X radius: the value must be at least 1")]
    [InlineData("editIntControlIterations", "", "Iterations: a value is required")]
    [InlineData("fileEditControlConstraintsGrid", "missing.grd", "Constraints grid: the file \"missing.grd\" does not exist")]
    public void JointInversionDialog_InvalidField_StaysOpen(string field, string text, string message)
    {
        Load(true);
        var page = new ParametersPage(1);
        string under = null;
        Run(page, page.Run,
            Set(field, text),
            Press("m_btnOK"),
            Dismiss(),
            form =>
            {
                under = form.Name;
                Press("m_btnCancel")(form);
            });

        Assert.Equal(new[] { message }, messages);
        Assert.Equal("ParametersPage", under);
        Assert.Equal(0, CSYS.iExistString("BELVEDOR_3SI", "INVSUR"));
    }

    [Fact]
    public void JointInversionDialog_UnreadableIdxGrid_OpensWithCellSizeZero()
    {
        Load(true);
        // GridStat throws for a file it can't read. The test expects the dialog to open anyway,
        // with a cell size of 0.
        CSYS.SetString(Grids, "IDX", "missing.grd");
        var page = new ParametersPage(1);
        string units = null;
        Run(page, page.Run, form =>
        {
            units = ((Geosoft.GX.Controls.EditRealControl)Find(form, "editRealControlXrad")).Units;
            Press("m_btnCancel")(form);
        });

        Assert.Equal("x 0 m cells", units);
        Assert.Equal("0", Get(Joint, "ALLANIX_CELLSIZE_DOUBLE"));
    }

    [Fact]
    public void BatchJointInversion_RunsLayerThreeWithoutDialog()
    {
        Load(false);
        foreach (var weight in Weights)
            CSYS.SetString(Joint, "ALLANIX_" + weight + "_WGT_DOUBLE", "0");

        // Batch mode, so no dialog and no weight message appear, although all weights are 0.
        new ParametersPage(1).Run();

        Assert.EndsWith("gobs.grd", Get(Joint, "GOBS_CACHED_GRD"));
        // The stub's iRunGXEx reads GCALC for any GX whose name doesn't start with gms3magf, so
        // this checks what the gravity calculation was given.
        Assert.EndsWith("gobs.grd", Get(Grids, "GCALC"));
        Assert.Equal("2.4 2.17", Get(Model, "DEN_2") + " " + Get(Model, "DEN_3"));
        // The forward calculation leaves the host as it found it: still not interactive.
        Assert.Equal(0, CSYS.iInteractive());
    }
}
