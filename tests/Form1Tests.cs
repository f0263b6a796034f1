/*
 * Exercises Form1's conversions end to end. Each test writes an input file into a fresh temporary
 * working directory, points TextBox1 at it, invokes a non-public method by reflection and reads
 * back the output file that method writes. Every test gets its own folder and form, created in the
 * constructor and removed in Dispose, so relative file names never clash between tests.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace FaceDALSATEC.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string before = Directory.GetCurrentDirectory();
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            // Making the folder current makes the relative input and output names resolve inside
            // it.
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            form.Dispose();
            // The previous working directory is restored before the folder and everything the
            // conversions wrote into it are deleted recursively.
            Directory.SetCurrentDirectory(before);
            Directory.Delete(folder, true);
        }

        private string[] Convert(string method, string output, params string[] input)
        {
            File.WriteAllLines("input.txt", input);
            form.TextBox1.Text = Path.Combine(folder, "input.txt");
            // Invoke wraps any exception the method throws in TargetInvocationException, which is
            // why the failure checks expect that type.
            typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            return File.ReadAllLines(output);
        }

        [Fact]
        public void WindowOpensWithSpecificDateOff()
        {
            form.Show();
            Assert.False(form.CheckBox3.Checked);
            // The designer leaves the date group disabled; out of it, the fields show what the check box sets.
            form.Controls.Add(form.MaskedTextBox1);
            form.Controls.Add(form.MaskedTextBox2);
            Assert.False(form.MaskedTextBox1.Enabled);
            Assert.False(form.MaskedTextBox2.Enabled);
            form.CheckBox3.Checked = true;
            Assert.True(form.MaskedTextBox1.Enabled);
            Assert.True(form.MaskedTextBox2.Enabled);
        }

        [Fact]
        public void FaceLogBecomesFaceDischargeFile()
        {
            string[] log =
            {
                "No=\"1\" time=\"2026-12-14 08:05:09\" id=\"00012345\" name=\"a\"",
                "header without the marker",
                "No=\"2\" time=\"2026-12-15 17:45:00\" id=\"123\" x=\"1234567\"",
                "No=\"3\" time=\"2026-12-16 12:00:00\" name=\"no card\"",
            };
            // Only lines carrying an id are converted, and by default the id is zero-padded to
            // eight digits, so 123 becomes 00000123.
            Assert.Equal(new[] { "00012345X08051214 26A1,0000", "00000123X17451215 26A1,0000" },
                Convert("Analyse", "FaceDALSATEC.txt", log));
            // A line too short for the cuts fails; the files must not stay open for the next try.
            Assert.Throws<TargetInvocationException>(() => Convert("Analyse", "FaceDALSATEC.txt", "id=\"1\" time=\"short\""));
            // With RadioButton1 checked, the same ids are padded to ten digits instead.
            form.RadioButton1.Checked = true;
            Assert.Equal(new[] { "0000012345X08051214 26A1,0000", "0000000123X17451215 26A1,0000" },
                Convert("Analyse", "FaceDALSATEC.txt", log));
        }

        [Fact]
        public void SharpFileBecomesSharpDischargeFile()
        {
            Assert.Equal(new[]
            {
                "0000012345X08051214F26A1,0001",
                "0000067890X17451215E26A1,0001",
                "0000011111X12001216 26A1,0001",
            }, Convert("SHARP", "SharpDALSATEC.txt",
                "0000012345261214080502010", "0000067890261215174501010", "0000011111261216120000010"));
            Assert.Throws<TargetInvocationException>(() => Convert("SHARP", "SharpDALSATEC.txt", "0000012345261214080502010", ""));
            // Rerunning with one record yields exactly one output line, so the failed run left
            // neither an open file nor stale lines behind.
            Assert.Equal(new[] { "0000012345X08051214F26A1,0001" },
                Convert("SHARP", "SharpDALSATEC.txt", "0000012345261214080502010"));
        }
    }
}
