using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace EdgeBlender.Tests
{
    [TestFixture]
    public class CommsTests : FormFixture
    {
        [Test]
        public void EachUnitTestsOkAndItsResolutionsAreRead()
        {
            Connect(2, 1, 0, 2, true, true);
            Assert.AreEqual("Video", Page);
            Scaler unit = Field<Scaler[]>("scalers")[1];
            Assert.AreEqual(7, unit.resolutions);
            Assert.AreEqual("1920x1080", unit.resDetails[5].Trim());
            Assert.AreEqual(1920, unit.width[5]);
            Assert.AreEqual(1080, unit.height[5]);
            Assert.AreEqual(0x105, unit.version);
            Assert.IsNull(typeof(Scaler).GetField("onResolution", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(unit),
                "the closed reading dialog is still called for the unit's replies");
        }

        [Test]
        public void NoiseOnTheLineIsNotTakenForAMessage()
        {
            Configure(2, 1, 0, 2, true, true);
            Scaler unit = Field<Scaler[]>("scalers")[0];
            // onComms takes one received character at a time, so each frame is fed character by
            // character. The test passes only if the frame holding Z is dropped and the next frame
            // still sets the version.
            MethodInfo receive = typeof(Scaler).GetMethod("onComms", BindingFlags.NonPublic | BindingFlags.Instance);
            // a frame of reply length with characters that are not hex, then the unit's software version reply
            foreach (char c in "F84004100D2000Z0300\rF84004100D200010500\r")
                receive.Invoke(unit, new object[] { c });
            Assert.AreEqual(0x105, unit.version);
        }

        [Test]
        public void UnitThatDoesNotAnswerKeepsThePage()
        {
            Configure(2, 1, 0, 2, true, true);
            TestUnit(0, "127.0.0.9");
            StringAssert.StartsWith("Edge Blend Unit not responding", Find<Label>("labelCommsTestResult").Text);
            Click("buttonNext2");
            Assert.AreEqual("Communications", Page);
            StringAssert.Contains("must test OK", Error("buttonTestComms"));

            // the time-out sent the next message while the link still tried to connect: when the unit comes up, one connection reaches it
            TcpListener late = new TcpListener(IPAddress.Parse("127.0.0.9"), EdgeBlender.Stubs.EbuStub.PORT);
            late.Start();
            List<TcpClient> accepted = new List<TcpClient>();
            DateTime end = DateTime.Now.AddSeconds(1.5);
            WaitFor(delegate
            {
                if (late.Pending())
                    accepted.Add(late.AcceptTcpClient());
                return DateTime.Now > end;
            }, "the connections");
            // Listener and clients are closed before the assert, so a failure does not leave them
            // open.
            late.Stop();
            foreach (TcpClient c in accepted)
                c.Close();
            Assert.AreEqual(1, accepted.Count);
        }

        [Test]
        public void PortThatCannotBeOpenedIsReportedAndStaysSo()
        {
            Configure(2, 1, 0, 2, true, true);
            Click("radioButtonSerial");
            Find<ComboBox>("comboBoxPorts").Text = "COM3";
            Click("buttonTestComms");
            // The condition turns true only after 1.5 seconds, so WaitFor just handles events for
            // that long and the label must still show the error afterwards.
            DateTime end = DateTime.Now.AddSeconds(1.5);
            WaitFor(delegate { return DateTime.Now > end; }, "the time-out");
            Assert.AreEqual("Can't access COM3. Check that it is not already in use.", Find<Label>("labelCommsTestResult").Text);
        }

        [Test]
        public void AddressPartOver255IsRefused()
        {
            Configure(2, 1, 0, 2, true, true);
            Click("radioButtonEthernet");
            Type("textBoxIP1", "300");
            Click("buttonTestComms");
            Assert.AreEqual("Not tested.", Find<Label>("labelCommsTestResult").Text);
            Assert.AreEqual("Enter a number from 0 to 255", Error("textBoxIP1"));
        }
    }
}
