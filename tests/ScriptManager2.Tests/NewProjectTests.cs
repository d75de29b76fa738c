/*
 * Covers how a project starts and what it loads: the player tree built from a source folder, the
 * device library read in both attribute and element form, and libraries refused for a wrong marker
 * or version. It also covers the properties dialog, where edits stick on OK and are dropped on
 * Cancel. Message boxes and dialogs are answered through Dialogs, and the messages they showed are
 * returned for checking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScriptManager2.Tests
{
    public class NewProjectTests
    {
        [Fact]
        public void NewProjectFromADriveBuildsThePlayerTreeFromIt()
        {
            // Music holds both a subfolder and a file, and the other two files sit at the top
            // level of the source.
            string drive = Folders.Make("Music\\Album\\a.mp3", "Music\\song.mp3", "readme.txt", "other.bin");
            using (MainForm form = TheProgram.StartWithProject(drive))
            {
                TreeView tree = Reach.Get<TreeView>(form, "PlayerTreeView");
                // The asserted order puts other.bin after readme.txt, so the player tree is not
                // sorted by name.
                Assert.Equal(new[] { "Music", "readme.txt", "other.bin" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Album", "song.mp3" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Each file node's Tag holds a ClassMyFileInfo. Files made by Folders.Make are 100
                // bytes long, which the copy and infos tests rely on.
                Assert.Equal(100, ((ClassMyFileInfo)tree.Nodes[0].Nodes[1].Tag).Length);
                // The scan counts 2 folders (Music and Album) and 4 files.
                Assert.Equal(new[] { 2, 4 }, new[] { Reach.Get<int>(form, "ProgressCounterDirs"), Reach.Get<int>(form, "ProgressCounterFiles") });
                ClassProject project = Reach.Get<ClassProject>(form, "MyProject");
                Assert.Equal("Demo", project.Name);
                // The device string joins the dash-padded reference, the dash-padded revision and
                // the device name, the three values checked in the library test below.
                Assert.Equal("MP2000--1.0-----Media Player 2000", project.Device);
                // The size stays at -1 after this start; the infos test sets it explicitly before
                // asking for free space.
                Assert.Equal(-1, project.TotalDiskSize);
                Assert.Equal("Start", project.ImageHistoric.Single().BaseName);
                // The history starts with one entry, whose first parameter is the source folder
                // the project was built from.
                Assert.Equal(drive, Reach.Get<List<ClassHistoricItem>>(form, "ActionsHistoric").Single().ParameterStr1);
                // The right-hand panel is enabled once a project is open.
                Assert.True(Reach.Get<SplitContainer>(form, "splitContainer1").Panel2.Enabled);
            }
        }

        [Fact]
        public void ShippedDeviceLibraryLoadsInAttributeAndElementForm()
        {
            // Folders.Make with no entries gives a fresh folder to hold the hand-written library.
            // CreateDirectory is harmless if the folder already exists.
            string elementForm = Path.Combine(Folders.Make(), "element.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(elementForm));
            // This library has the same content as the shipped file, but each value sits in a
            // child element instead of an attribute. The reader must accept both forms.
            File.WriteAllText(elementForm, "<DeviceLibrary><FileHeader><ID>SDLB</ID><Version>1.00</Version></FileHeader>"
                + "<DeviceHeader><Product>MP2000</Product><Version>1.0</Version><Name>Media Player 2000</Name></DeviceHeader>"
                + "<Options><Name>32</Name><Date>8</Date><Version>6</Version><CopyProtect>1</CopyProtect><SerialNumber>1</SerialNumber>"
                + "<ProtectNumber>1</ProtectNumber><EndDate>1</EndDate><Reset>1</Reset><ID><Min>1</Min><Max>9999</Max></ID></Options>"
                + "<MediaFile><FullName>Audio (MP3)</FullName><Extension>mp3</Extension><ImageType>Audio</ImageType></MediaFile>"
                + "<MediaFile><FullName>Text</FullName><Extension>txt</Extension><ImageType>Other</ImageType></MediaFile></DeviceLibrary>");
            using (MainForm form = TheProgram.Start())
            {
                // Both libraries are loaded into one window, so the second load must replace what
                // the first one set.
                foreach (string library in new[] { TheProgram.DeviceLibrary, elementForm })
                {
                    Assert.Equal(OpenFileError.NO_ERROR, form.OpenXMLDeviceLib(library));
                    // The reference and revision are padded with dashes to eight characters.
                    // "MP2000" is 6 characters plus "--", and "1.0" is 3 characters plus five
                    // dashes.
                    Assert.Equal("MP2000--", Reach.Get<string>(form, "DeviceRef"));
                    Assert.Equal("1.0-----", Reach.Get<string>(form, "DeviceRev"));
                    Assert.Equal("Media Player 2000", Reach.Get<string>(form, "DeviceName"));
                    ClassUpdateOptions options = form.UpdateOptions;
                    // Each option is cast to int, so the check does not depend on the fields' own
                    // numeric types.
                    Assert.Equal(new object[] { 32, 8, 6, 1, 9999 }, new object[] { (int)options.NameLenght, (int)options.DateLenght, (int)options.VersionLenght, (int)options.IDMin, (int)options.IDMax });
                    // Each flag written as 1 in the file reads back as true.
                    Assert.True(options.CP && options.SN && options.PN && options.EndDate && options.Reset);
                    ClassFileFilter mp3 = form.GlobalListMediaFile.First();
                    // ImageType "Audio" maps to AUDIO and "Other" maps to OTHER.
                    Assert.Equal(new object[] { "mp3", "Audio (MP3)", TypeImageIndexRef_Files.AUDIO }, new object[] { mp3.Extension, mp3.FullName, mp3.ImageIndexRef });
                    Assert.Equal(TypeImageIndexRef_Files.OTHER, form.GlobalListMediaFile.Single(f => f.Extension == "txt").ImageIndexRef);
                }
                // After two loads that both contain mp3, the list holds just mp3 and txt with no
                // duplicate, so a load replaces the media list rather than adding to it.
                Assert.Equal(new[] { "mp3", "txt" }, form.GlobalListMediaFile.Select(f => f.Extension));
            }
        }

        [Fact]
        public void WrongMarkerOrVersionIsRefusedAndNotListed()
        {
            // The broken copies are made by editing the shipped header's attributes, and they are
            // written beside the executable next to the shipped library. The finally block deletes
            // them.
            string shipped = File.ReadAllText(TheProgram.DeviceLibrary);
            string wrongMarker = Path.Combine(Application.StartupPath, "sm2-wrong-marker.xml");
            string wrongVersion = Path.Combine(Application.StartupPath, "sm2-wrong-version.xml");
            File.WriteAllText(wrongMarker, shipped.Replace("ID=\"SDLB\"", "ID=\"SDLX\""));
            File.WriteAllText(wrongVersion, shipped.Replace("ID=\"SDLB\" Version=\"1.00\"", "ID=\"SDLB\" Version=\"2.00\""));
            try
            {
                using (MainForm form = TheProgram.Start())
                {
                    OpenFileError result = OpenFileError.NO_ERROR;
                    // Each refusal shows exactly one message, formatted as the file path, " : "
                    // and the reason.
                    List<string> messages = Dialogs.AnsweringYes(() => result = form.OpenXMLDeviceLib(wrongMarker));
                    Assert.Equal(OpenFileError.ERROR_NO_COMPATIBLE_FILE, result);
                    Assert.Equal(wrongMarker + " : " + "this file is not a device library.", messages.Single());

                    messages = Dialogs.AnsweringYes(() => result = form.OpenXMLDeviceLib(wrongVersion));
                    Assert.Equal(OpenFileError.ERROR_VERSION, result);
                    Assert.Equal(wrongVersion + " : " + "this device library is missing or of an unsupported version.", messages.Single());

                    // The box lists only libraries matching both the marker and version "1.00".
                    // Single proves that neither broken copy was listed.
                    using (SelectDeviceBox box = new SelectDeviceBox(MainForm.DeviceLibFileMarker, "1.00"))
                    {
                        HeaderDeviceLibClass listed = box.comboBoxDevices.Items.Cast<HeaderDeviceLibClass>().Single();
                        Assert.Equal(new[] { "MP2000--", "1.0-----", "DeviceLib_MediaPlayer.xml" }, new[] { listed.DeviceRef, listed.DeviceRev, Path.GetFileName(box.SelectedPath) });
                    }
                }
            }
            finally
            {
                File.Delete(wrongMarker);
                File.Delete(wrongVersion);
            }
        }

        [Fact]
        public void PropertiesEditsStickAndCancelKeepsThem()
        {
            using (MainForm form = TheProgram.StartWithProject(null))
            {
                DateTime created = new DateTime(2020, 5, 17);
                string shownName = null;
                // The first dialog reads the preset project name, fills every editable field and
                // returns OK to keep them.
                Dialogs.Answering(dialog =>
                {
                    ProjectPropertiesBox box = (ProjectPropertiesBox)dialog;
                    shownName = box.AssemblyProjectName;
                    box.AssemblyClient = "ACME";
                    box.AssemblyAuthor = "Ann";
                    box.AssemblyCreationDate = created;
                    box.AssemblyComments = "line one\r\nline two";
                    return DialogResult.OK;
                }, () => Reach.Click(form, "propertiesToolStripMenuItem_Click"));
                // The second dialog changes the client but returns Cancel, so the project must
                // keep the value set before.
                Dialogs.Answering(dialog =>
                {
                    ((ProjectPropertiesBox)dialog).AssemblyClient = "Other";
                    return DialogResult.Cancel;
                }, () => Reach.Click(form, "propertiesToolStripMenuItem_Click"));

                ClassProject project = Reach.Get<ClassProject>(form, "MyProject");
                Assert.Equal("Demo", shownName);
                // The comments are normalised by removing every "\r" and then turning each "\n"
                // into "\r\n". This way the check passes whether the project stores "\n" or "\r\n"
                // line ends.
                Assert.Equal(new[] { "ACME", "Ann", "line one\r\nline two" }, new[] { project.Client, project.Author, project.Comments.Replace("\r", "").Replace("\n", "\r\n") });
                // Only the day part is compared.
                Assert.Equal(created, project.CreationDate.Date);
            }
        }
    }
}
