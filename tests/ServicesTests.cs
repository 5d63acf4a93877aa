/*
 * Tests the service layer against a local Inverter. The constructor gives each test its own server
 * and connected Device, and Dispose disconnects and stops them. Parameter reads and writes,
 * password handling and the list saver are checked by reading values back and by the order of
 * requests in the server's output. The XML, encryption and mail-client checks need no device.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;
using ComDLL.Connection;
using ComDLL.Device;
using ComDLL.Device.DeviceParameters;
using ComDLL.Protocols.Rtp;
using InverterStandIn;
using Microsoft.Win32;
using Services.Encryption;
using Services.Mail;
using Services.ParameterSaving;
using Services.Parameters;
using Services.PasswordsV3;
using Services.Xml;
using Xunit;

namespace Tests
{
    public class ServicesTests : IDisposable
    {
        private readonly Inverter inverter;
        private readonly int port;
        private readonly Device device;
        private readonly ParameterService parameters;

        public ServicesTests()
        {
            this.inverter = StandIns.Start(out this.port);
            this.device = StandIns.Connect(this.port);
            this.parameters = new ParameterService { Inverter = this.device, CheckConnectHandlerWhenReading = true };
        }

        public void Dispose()
        {
            this.device.Disconnect();
            this.inverter.Stop();
        }

        [Fact]
        public void ParameterServiceReadsAndWritesScaledValues()
        {
            // Values are scaled, so 230.5 is read, and a written 231.2 reads back unchanged.
            Assert.Equal(230.5, this.parameters.ReadInverterParameter(1123));

            this.parameters.WriteParameterValue(1123, 231.2);

            Assert.Equal(231.2, this.parameters.ReadInverterParameter(1123));
        }

        [Fact]
        public void WriteSimpleParameterWritesTheRawValue()
        {
            // WriteSimpleParameter sends 5000 unscaled into the value object from
            // GetParameterValue, and parameter 1107 reads back as the same number.
            this.parameters.WriteSimpleParameter(this.parameters.GetParameterValue(1107), 5000);

            Assert.Equal(5000, this.parameters.ReadInverterParameter(1107));
        }

        [Fact]
        public void ReadsGiveNothingWithoutAConnectedDevice()
        {
            // With no Inverter, or after a disconnect, GetParameterValue returns null and
            // ReadInverterParameter returns double.MinValue.
            var service = new ParameterService { CheckConnectHandlerWhenReading = true };
            Assert.Null(service.GetParameterValue(1123));

            service.Inverter = this.device;
            this.device.Disconnect();

            Assert.Null(service.GetParameterValue(1123));
            Assert.Equal(double.MinValue, service.ReadInverterParameter(1123));
        }

        [Fact]
        public void FailedReadsGiveNothing()
        {
            // Three failures are covered: nothing answering at ClosedPort, USS address 7 (which
            // the server does not serve and never answers), and parameter 9999 (which the server
            // answers with an error). The 300 ms timeout keeps the unanswered read short.
            var unreachable = new ParameterService { Inverter = new Device((ProtocolManager)ConnectionManager.Instance.GetProtocolManager(0, "127.0.0.1:" + StandIns.ClosedPort(), 115200, false, Parity.None)) };
            var silent = StandIns.Connect(this.port, 7);
            silent.ProtocolManager.Timeout = 300;

            Assert.Null(unreachable.GetParameterValue(1123));
            Assert.Equal(double.MinValue, unreachable.ReadInverterParameter(1123));
            Assert.Null(new ParameterService { Inverter = silent }.GetParameterValue(1123));
            Assert.Null(this.parameters.GetParameterValue(9999));
        }

        [Fact]
        public void FailedWriteThrowsParametersSavingException()
        {
            // The error reply becomes RtpException, wrapped in ParametersSavingException that
            // carries the parameter number.
            var exception = Assert.Throws<ParametersSavingException>(() => this.parameters.WriteParameterValue(9999, 1.0));

            Assert.Equal(9999, exception.ParameterNumber);
            Assert.IsType<RtpException>(exception.InnerException);
        }

        /// <summary>
        /// Spaces, tabs and dashes separate parts, and outer whitespace is dropped. Without
        /// separators the text is cut into tens, so 21 digits give parts of 10, 10 and 1.
        /// </summary>
        [Theory]
        [InlineData("11 22", "11", "22")]
        [InlineData(" 11\t22 ", "11", "22")]
        [InlineData("11-22-33", "11", "22", "33")]
        [InlineData("123456789012345678901", "1234567890", "1234567890", "1")]
        public void PasswordStringSplitsAtSeparatorsOrInTens(string password, params string[] parts)
        {
            Assert.Equal(parts, PasswordService.GetPasswordArrayFromString(password));
        }

        [Fact]
        public void SendPasswordToDeviceRaisesTheLevelOnlyForAKnownPassword()
        {
            var service = new PasswordService { Inverter = this.device };
            var levels = new List<SRPasswordLevel>();
            service.PasswordLevelChanged += (sender, e) => levels.Add(e.NewValue);

            // On a write to its password parameter, the server sets its level parameter from its
            // password table, or to 0 for an unknown password. The first password leaves the level
            // at All with no event, and the second raises a single change, to Customer.
            service.SecurePassword = service.GetSecurePasswordFromString("12345");
            service.SendPasswordToDevice();
            Assert.Equal(SRPasswordLevel.All, service.PasswordLevel);
            Assert.Empty(levels);

            service.SecurePassword = service.GetSecurePasswordFromString("72555");
            service.SendPasswordToDevice();
            Assert.Equal(SRPasswordLevel.Customer, Assert.Single(levels));
        }

        [Fact]
        public void SmartParameterSaverWritesShortAndLongTermParameters()
        {
            var list = new ParameterList();
            foreach (var write in new[] { Tuple.Create(1123, 2400), Tuple.Create(1124, 1300), Tuple.Create(410, 7) })
            {
                ParameterValue value = this.device.Parameters.CreateParameterValue((ushort)write.Item1, 0);
                ((SimpleParameterValue)value).Value = (uint)write.Item2;
                list.Add(value);
            }

            var saved = new List<ParameterSavedEventArgs>();
            var saver = new SmartParameterSaver { Device = this.device };
            saver.ParameterSaved += (sender, e) => saved.Add(e);
            // ParameterSaved gives running counts: the overall count goes 1, 2, 3, while the
            // long-term count rises only for 410.
            saver.WriteParameterListToDevice(list);

            Assert.Equal(new[] { 1, 2, 3 }, saved.Select(e => e.CurrentOverallParameter));
            Assert.Equal(new[] { 0, 0, 1 }, saved.Select(e => e.CurrentLTParameter));
            // The raw values read back as 2400 to 240.0, 1300 to 13.0 and 7 to 7.0, so these
            // parameters scale by 10, 100 and 1.
            Assert.Equal(240.0, this.parameters.ReadInverterParameter(1123));
            Assert.Equal(13.0, this.parameters.ReadInverterParameter(1124));
            Assert.Equal(7.0, this.parameters.ReadInverterParameter(410));
            string requests = this.inverter.Output.ToString();
            // The trailing space stops a match on a longer parameter number. IndexOf finds each
            // request's first occurrence, and all must appear in this order.
            var order = new[] { "F DORBETEC.PARAM_AutoFlushing_Disable", "W 1123 ", "F DORBETEC.PARAM_AutoFlushing_Enable", "W 1124 ", "W 410 ", "F DORBETEC.GLOBPPC_WS_WriteFlash" }
                .Select(request => requests.IndexOf(request, StringComparison.Ordinal)).ToList();
            Assert.DoesNotContain(-1, order);
            Assert.Equal(order.OrderBy(i => i), order);
        }

        [Fact]
        public void SmartParameterSaverEnablesAutoFlushAgainWhenAWriteFails()
        {
            // 9999 is not in the server's table, so its write, which comes first, gets an error
            // reply.
            var missing = new SimpleParameterValue { Parameter = new Parameter { ParameterNumber = 9999, Flags = new ParameterFlags { Location = Location.VariableStored } }, Value = 1u };
            var list = new ParameterList { missing, this.device.Parameters.CreateParameterValue(1123, 0) };

            Assert.Throws<RtpException>(() => new SmartParameterSaver { Device = this.device }.WriteParameterListToDevice(list));

            string requests = this.inverter.Output.ToString();
            // The auto-flush enable request is still sent after the failed write, even though the
            // call throws.
            Assert.True(requests.IndexOf("W 9999 ", StringComparison.Ordinal) < requests.IndexOf("F DORBETEC.PARAM_AutoFlushing_Enable", StringComparison.Ordinal));
        }

        public class Sample
        {
            public string Name { get; set; }

            public int Value { get; set; }
        }

        [Fact]
        public void XmlServiceSerializesToFileAndMemory()
        {
            // The object is round-tripped through a temporary file, deleted afterwards, and
            // through a memory stream read back by a plain XmlSerializer.
            var sample = new Sample { Name = "inverter", Value = 42 };
            string path = Path.GetTempFileName();
            try
            {
                XmlService.SerializeAsXmlFile(sample, typeof(Sample), path);
                var fromFile = (Sample)XmlService.DeserializeXmlFile(path, typeof(Sample));
                Assert.Equal(new object[] { "inverter", 42 }, new object[] { fromFile.Name, fromFile.Value });
            }
            finally
            {
                File.Delete(path);
            }

            var fromMemory = (Sample)new XmlSerializer(typeof(Sample)).Deserialize(XmlService.SerializeAsXmlMemoryStream(sample, typeof(Sample)));
            Assert.Equal(42, fromMemory.Value);
        }

        [Fact]
        public void EncryptionRoundTripsAndKeepsEmptyInputEmpty()
        {
            // Non-ASCII text round-trips with the same key. Empty input encrypts to an empty
            // string, and null decrypts to an empty string.
            string cipher = EncryptionService.Encrypt("Grüße 230.5 V", "secret");

            Assert.NotEqual("Grüße 230.5 V", cipher);
            Assert.Equal("Grüße 230.5 V", EncryptionService.Decrypt(cipher, "secret"));
            Assert.Equal(string.Empty, EncryptionService.Encrypt(string.Empty, "secret"));
            Assert.Equal(string.Empty, EncryptionService.Decrypt(null, "secret"));
        }

        [Fact]
        public void HasDefaultMailClientReadsTheRegistry()
        {
            const string key = @"SOFTWARE\Clients\Mail";
            // Deleting with false allows a missing key, and deleting both before and after keeps
            // the result independent of this machine's settings.
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
            try
            {
                Assert.False(new MailService().HasDefaultMailClient());

                using (RegistryKey mail = Registry.CurrentUser.CreateSubKey(key))
                {
                    // An empty value name sets the key's default value, which is enough to count
                    // as a default mail client.
                    mail.SetValue(string.Empty, "Mail client");
                }

                Assert.True(new MailService().HasDefaultMailClient());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }
    }
}
