using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using dorretro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    // Each test works in a temporary folder of its own and closes the modal windows that the code opens.
    public abstract class FormTest : IDisposable
    {
        private readonly string oldDirectory = Environment.CurrentDirectory;

        protected FormTest()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        // Runs the action and returns the titles of the modal windows it showed, closing each of them.
        protected static List<string> ClosingDialogs(Action action)
        {
            var titles = new List<string>();
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        titles.Add(form.Text);
                        form.Close();
                    }
                };
                closer.Start();
                action();
            }
            return titles;
        }

        protected static object Call(object form, string method, params object[] args) =>
            typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        public void Dispose()
        {
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(folder, true);
        }
    }

    public class LicenceTests : FormTest
    {
        [Fact]
        public void WrongSavedKeyShowsTheDialogAndBuildsNothing()
        {
            File.WriteAllText("license.dat", "not-a-key");
            Form1 form = null;

            List<string> shown = ClosingDialogs(() => form = new Form1());
            Application.DoEvents(); // takes the quit that Application.Exit left, so the next test's message box stays open

            Assert.Equal(new[] { "License Validation" }, shown);
            Assert.Empty(form.Controls);
            Assert.Equal("not-a-key", File.ReadAllText("license.dat"));
        }

        [Fact]
        public void EmptyOrPlaceholderKeyIsRefused()
        {
            var form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            GC.SuppressFinalize(form);
            string hardwareId = (string)Call(form, "GetHardwareID");

            Assert.False((bool)Call(form, "ValidateLicense", hardwareId, ""));
            Assert.False((bool)Call(form, "ValidateLicense", hardwareId, "ใส่ลายเส้นที่นี่"));
        }
    }

    public class RemoveVnTests : FormTest
    {
        private const int Size = 1572864;

        private static byte[] EcuFile(bool valid)
        {
            byte[] bytes = Enumerable.Range(0, Size).Select(i => (byte)(i * 7)).ToArray();
            new byte[] { 0x00, 0x05, 0x00, 0x05, 0x0a, 0x00, 0x00, 0x00, 0x00, 0x03, 0x00, 0x04, 0x00, 0x05 }.CopyTo(bytes, 0x16948);
            if (valid)
                new byte[] { 0x80, 0x00, 0xd8, 0xff, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00 }.CopyTo(bytes, 0x43250);
            return bytes;
        }

        private static List<string> RemoveVn(byte[] fileBytes)
        {
            var form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            GC.SuppressFinalize(form);
            typeof(Form1).GetField("currentFileBytes", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, fileBytes);
            typeof(Form1).GetField("modifiedFilePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "modified.bin");
            return ClosingDialogs(() => Call(form, "BtnModifyFile_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void NoOpenFileOnlyWarns()
        {
            Assert.Equal(new[] { "Warning" }, RemoveVn(null));
            Assert.False(File.Exists("modified.bin"));
        }

        [Fact]
        public void FileWithoutTheExpectedBytesIsRefused()
        {
            Assert.Equal(new[] { "Error" }, RemoveVn(EcuFile(valid: false)));
            Assert.False(File.Exists("modified.bin"));
        }

        [Fact]
        public void ValidFileIsPatchedIntoModifiedBin()
        {
            byte[] input = EcuFile(valid: true);

            Assert.Equal(new[] { "Success" }, RemoveVn((byte[])input.Clone()));

            byte[] output = File.ReadAllBytes("modified.bin");
            Assert.Equal(Size, output.Length);
            Assert.Equal(new byte[6], output.Skip(0x5C24).Take(6));
            Assert.Equal(new byte[] { 0x3F, 0x7E }, output.Skip(0x421F8).Take(2));
            Assert.Equal(new byte[] { 0x4C, 0x19 }, output.Skip(0x42224).Take(2));
            Assert.Equal(input.Take(0x5C24), output.Take(0x5C24));
            Assert.Equal(input.Skip(0x42790), output.Skip(0x42790));
        }
    }
}
