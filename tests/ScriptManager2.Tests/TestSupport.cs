/*
 * Helpers that let the tests drive the main form. Reach reads, writes and calls members by name
 * through reflection. TheProgram starts the form with fresh settings and the device library beside
 * the executable. Dialogs answers modal windows from a timer that keeps ticking inside their
 * message loops. Folders makes a temporary file tree for each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ScriptManager2.Tests
{
    /// <summary>
    /// Reaches the main form's own members as the program joins them
    /// </summary>
    static class Reach
    {
        /// <summary>
        /// Instance members of any visibility; static members are not found.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object aObject, string aName)
        {
            // GetField returns null for an unknown name, so a wrong name fails here with a
            // NullReferenceException. Private fields declared in base classes are not found
            // either.
            return (T)aObject.GetType().GetField(aName, Flags).GetValue(aObject);
        }

        public static void Set(object aObject, string aName, object aValue)
        {
            aObject.GetType().GetField(aName, Flags).SetValue(aObject, aValue);
        }

        public static object Call(object aObject, string aName, params object[] aArgs)
        {
            // Picks the one method with the name, the argument count and arguments that fit. A
            // null argument or a by-ref parameter always counts as fitting. Single() throws when
            // no method or more than one fits.
            MethodInfo method = aObject.GetType().GetMethods(Flags).Single(m => m.Name == aName
                && m.GetParameters().Length == aArgs.Length
                && m.GetParameters().Select((p, i) => aArgs[i] == null || p.ParameterType.IsByRef || p.ParameterType.IsInstanceOfType(aArgs[i])).All(ok => ok));
            try
            {
                return method.Invoke(aObject, aArgs);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception instead of the reflection wrapper, so tests
                // and Dialogs see the real failure.
                throw e.InnerException;
            }
        }

        public static void Click(object aObject, string aHandler, object aSender = null)
        {
            // Event handlers take a sender and EventArgs; the sender is null unless a control is
            // passed.
            Call(aObject, aHandler, aSender, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The program as it starts: its main window beside the shipped device library, with no settings left
    /// </summary>
    static class TheProgram
    {
        public static string ConfigFile
        {
            // The settings file sits beside the executable with the .cfg extension.
            get { return Path.ChangeExtension(Application.ExecutablePath, ".cfg"); }
        }

        public static string DeviceLibrary
        {
            // The library is taken from the test output folder and copied to the startup path at
            // each start, overwriting any older copy.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceLib_MediaPlayer.xml"); }
        }

        public static MainForm Start(bool keepSettings = false)
        {
            if (!keepSettings)
                File.Delete(ConfigFile);
            File.Copy(DeviceLibrary, Path.Combine(Application.StartupPath, "DeviceLib_MediaPlayer.xml"), true);
            MainForm form = new MainForm();
            form.Show();
            // DoEvents handles the messages queued by Show before the test touches the window.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A new project from the shipped library, its image the copy of aDriveFolder (or empty)
        /// </summary>
        public static MainForm StartWithProject(string aDriveFolder, string aName = "Demo")
        {
            MainForm form = Start();
            // Every window of the new-project action is answered OK. The properties box gets the
            // name, and the disk dialog gets a list entry whose Tag is the folder, selected as if
            // it were a drive. With a null folder the disk dialog is left as it opens.
            Dialogs.Answering(dialog =>
            {
                if (dialog is ProjectPropertiesBox)
                    ((ProjectPropertiesBox)dialog).AssemblyProjectName = aName;
                if (dialog is ImageDiskDialog && aDriveFolder != null)
                {
                    ImageDiskDialog disk = (ImageDiskDialog)dialog;
                    disk.radioButton2.Checked = true;
                    ListViewItem drive = disk.DriveListView.Items.Add(aDriveFolder);
                    drive.Tag = aDriveFolder;
                    drive.Selected = true;
                }
                return DialogResult.OK;
            }, () => Reach.Click(form, "newProjectToolStripMenuItem1_Click"));
            return form;
        }

        /// <summary>
        /// Local > Add to Player on the item aName of the local folder aFolder
        /// </summary>
        public static void AddToPlayer(MainForm aForm, string aFolder, string aName)
        {
            // Lists the folder in LocalListView and then selects the entry with exactly that text;
            // Single() fails when there is none or more than one.
            Reach.Call(aForm, "VerifAndCreateAndListDir", aFolder + "\\");
            Reach.Get<ListView>(aForm, "LocalListView").Items.Cast<ListViewItem>().Single(i => i.Text == aName).Selected = true;
            Reach.Click(aForm, "addToPlayerToolStripMenuItem_Click");
        }
    }

    /// <summary>
    /// Answers the modal windows that the program opens while an action runs, and keeps the messages shown
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// The action runs on this thread, and each modal window runs its own message loop, which
        /// still fires this Windows Forms timer every 20 ms. Each tick visits every visible modal
        /// form. Answering None leaves a window open, to be asked again on the next tick. A message
        /// is kept only from a window that has a private msgbox_text field and gets an answer other
        /// than None.
        /// </summary>
        public static List<string> Answering(Func<Form, DialogResult> aAnswer, Action aAction)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            List<Exception> failures = new List<Exception>();
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (answered.Contains(dialog))
                    {
                        // Answered before its modal loop began: close it again
                        dialog.DialogResult = dialog.DialogResult;
                        continue;
                    }
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    DialogResult answer;
                    try
                    {
                        answer = aAnswer(dialog);
                    }
                    catch (Exception failure)
                    {
                        // Closes the window, the test fails once the action has returned
                        failures.Add(failure);
                        // Cancel closes the window so the action can return instead of waiting
                        // forever.
                        answer = DialogResult.Cancel;
                    }
                    if (answer == DialogResult.None)
                        continue;
                    if (text != null)
                        messages.Add((string)text.GetValue(dialog));
                    answered.Add(dialog);
                    // Setting DialogResult on a modal form ends its modal loop.
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                aAction();
            }
            finally
            {
                // Stopping in finally keeps the timer from answering windows of later actions,
                // even when the action throws.
                timer.Stop();
                timer.Dispose();
            }
            // Only the first failure in an answer is thrown. When the action itself throws, its
            // exception goes out first and these failures are not reported.
            if (failures.Count > 0)
                throw failures[0];
            return messages;
        }

        public static List<string> AnsweringYes(Action aAction)
        {
            return Answering(dialog => DialogResult.Yes, aAction);
        }
    }

    /// <summary>
    /// A folder tree made for one test: names ending with \ are folders, the others files of 100 bytes
    /// </summary>
    static class Folders
    {
        public static string Make(params string[] aFiles)
        {
            // The root is a new folder under the temp path, named with eight hex characters of a
            // new GUID. With no entries, the root itself is not created.
            string root = Path.Combine(Path.GetTempPath(), "sm2-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            foreach (string file in aFiles)
            {
                // Names use backslashes and are turned into the platform's separator.
                string path = Path.Combine(root, file.Replace('\\', Path.DirectorySeparatorChar));
                if (file.EndsWith("\\"))
                {
                    Directory.CreateDirectory(path);
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Each file holds 100 zero bytes.
                File.WriteAllBytes(path, new byte[100]);
            }
            return root;
        }
    }
}
