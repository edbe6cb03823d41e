using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Upplysingaveita_TestConsole.Tests
{
    /// <summary>Starts the stand-in in stubs/ on the port that the program's App.config names.</summary>
    public sealed class StandInFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "upplysingaveita-tests-" + Guid.NewGuid());
        private readonly Process _standIn;

        public StandInFixture()
        {
            Directory.CreateDirectory(Folder);
            _standIn = ConsoleTests.Start("UpplysingaveitaStandIn.exe");
            Assert.StartsWith("Listening on", _standIn.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            _standIn.Kill();
            _standIn.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    public class ConsoleTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture _fixture;

        public ConsoleTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        internal static Process Start(string exe, params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppContext.BaseDirectory, exe) + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            return Process.Start(info);
        }

        private static string Run(params string[] args)
        {
            using (var process = Start("Upplysingaveita-TestConsole.exe", args))
            {
                // Output is read to the end before WaitForExit, so a full redirected pipe cannot
                // stall the child while the test waits for it to exit.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output.Trim();
            }
        }

        private string EventFile(string folder = "")
        {
            // The Guid name keeps each file distinct in the shared fixture folder. A folder such
            // as "a:b" puts a colon into the path itself.
            var path = Path.Combine(_fixture.Folder, folder, Guid.NewGuid() + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<event><name>Test</name></event>");
            return path;
        }

        [Fact]
        public void HelpPrintsTheParametersAndNoArgumentsPrintNothing()
        {
            var help = Run("help");
            Assert.StartsWith("----------------PARAMETERS----------------", help);
            Assert.Contains("F:  Filename with path.", help);
            Assert.Contains("M:  Mehtod to use.  Either send or validate.", help);
            // With no arguments at all the program must print nothing and still exit with 0.
            Assert.Equal("", Run());
        }

        [Fact]
        public void ValidatePrintsTheDataSetTheServiceAnswers()
        {
            var output = Run("F:" + EventFile(), "U:test", "P:1234", "M:validate");
            Assert.StartsWith("<ValidateResult>", output);
            Assert.Contains("<Valid>true</Valid>", output);
        }

        [Fact]
        public void SendPrintsTheReceiptTheServiceAnswers()
        {
            var output = Run("F:" + EventFile(), "U:test", "P:1234", "M:send");
            Assert.StartsWith("<SendResult>", output);
            Assert.Contains("<Accepted>true</Accepted>", output);
            Assert.Contains("<Receipt>", output);
        }

        [Fact]
        public void WrongPasswordPrintsTheServicesRefusal()
        {
            Assert.Equal("Wrong user name or password.",
                Run("F:" + EventFile(), "U:test", "P:wrong", "M:validate"));
        }

        [Fact]
        public void KeysAndMethodIgnoreCaseValuesKeepColonsAndTheLastRepeatWins()
        {
            var output = Run("f:" + EventFile("a:b"), "u:test", "P:wrong", "p:1234", "m:VALIDATE");
            Assert.Contains("<Valid>true</Valid>", output);
        }
    }
}
