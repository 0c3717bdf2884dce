using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Schroeder_Diffuser_Builder_2D;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches controls by name and answers the message boxes that a click opens.
/// </summary>
static class Gui
{
    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    public static void Click(Control parent, string name)
    {
        Find<Button>(parent, name).PerformClick();
        Application.DoEvents();
    }

    /// <summary>
    /// Runs action and closes each message box it shows; returns their captions.
    /// </summary>
    public static List<string> Messages(Action action)
    {
        var captions = new List<string>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return;
            captions.Add(box.Text);
            box.Close();
        };
        timer.Start();
        action();
        timer.Stop();
        timer.Dispose();
        return captions;
    }
}

/// <summary>
/// Opens the main window as Program.Main does, and closes every window after the test.
/// </summary>
public abstract class MainWindowTest : IDisposable
{
    protected readonly mainWindow mw = new mainWindow();

    protected MainWindowTest()
    {
        mw.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        Application.DoEvents();
    }
}
