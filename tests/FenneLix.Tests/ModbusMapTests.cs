/*
 * Checks RelayModBusXmlHelper against a small inline map: model M1 points to configuration C1,
 * which describes one request frame and how a Status reply is decoded. GetWriteMessages fills the
 * frame from the helper's Variables dictionary and fixed values. ParseData writes decoded values
 * back into the same dictionary, so values set before building a frame and values read after a
 * parse share one store.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using FenneLix.Common.Util;
using Xunit;

namespace FenneLix.Tests
{
    public class ModbusMapTests
    {
        /// <summary>
        /// StartIndex is the frame offset. Single writes one byte; Double writes two, high byte
        /// first. Byte 4 and bytes 6-7 are not described, so they stay zero. Each Status variable
        /// lists the reply offsets it is built from.
        /// </summary>
        private const string Map = @"<Root>
  <Model Code='M1' Configuration='C1'/>
  <Configuration Name='C1'>
    <RequestStatusData>
      <DataToSend LengthInBytes='8' ParseType='Status'>
        <B StartIndex='0' Type='Single' FromVariable='MeterAddress' FromValue=''/>
        <B StartIndex='1' Type='Single' FromVariable='' FromValue='0x03'/>
        <B StartIndex='2' Type='Double' FromVariable='Register' FromValue=''/>
        <B StartIndex='5' Type='Single' FromVariable='' FromValue='6'/>
      </DataToSend>
    </RequestStatusData>
    <Status>
      <Variable Name='Voltage' Type='System.UInt32' MinValue='' MaxValue=''><Byte>3</Byte><Byte>4</Byte></Variable>
      <Variable Name='Energy' Type='System.UInt32' MinValue='' MaxValue=''><Byte>5</Byte><Byte>6</Byte><Byte>7</Byte><Byte>8</Byte></Variable>
      <Variable Name='Power' Type='System.Int32' MinValue='' MaxValue=''><Byte>9</Byte><Byte>10</Byte><Byte>11</Byte><Byte>12</Byte></Variable>
      <Variable Name='Clamped' Type='System.UInt32' MinValue='10' MaxValue='20' SetMaxValue='0'><Byte>13</Byte><Byte>14</Byte></Variable>
    </Status>
  </Configuration>
</Root>";

        private static RelayModBusXmlHelper NewHelper()
        {
            return new RelayModBusXmlHelper(new MemoryStream(Encoding.UTF8.GetBytes(Map)), null);
        }

        [Fact]
        public void RequestFrameIsBuiltFromVariablesAndValues()
        {
            var helper = NewHelper();
            helper.Variables["MeterAddress"] = 7u;
            // With these values the frame is 7 from MeterAddress, then 0x03, then 0x0123 split
            // into 0x01 and 0x23, a zero at index 4, 6 at index 5, and zeros up to the 8-byte
            // length.
            helper.Variables["Register"] = 0x0123u;

            List<WriteAndParseMessage> messages = helper.GetWriteMessages("M1", "RequestStatusData");

            Assert.Single(messages);
            Assert.Equal(new byte[] { 7, 3, 0x01, 0x23, 0, 6, 0, 0 }, messages[0].BytesData);
            Assert.Equal("Status", messages[0].MessageParseType);
            // An unknown model code must throw exactly System.Exception, because Assert.Throws
            // does not accept derived types.
            Assert.Throws<System.Exception>(() => helper.GetWriteMessages("unknown", "RequestStatusData"));
        }

        [Fact]
        public void ReplyIsDecodedFirstByteMostSignificant()
        {
            var helper = NewHelper();
            // Offsets 3-4 give 0x08FD = 2301, and offsets 5-8 give 0x0001E240 = 123456. Offsets
            // 9-12 give 0xFFFFFF9C, which is -100 as Int32. Offsets 13-14 give 25, above Clamped's
            // MaxValue of 20.
            byte[] reply = { 7, 3, 12, 0x08, 0xFD, 0x00, 0x01, 0xE2, 0x40, 0xFF, 0xFF, 0xFF, 0x9C, 0x00, 25 };

            helper.ParseData("M1", "Status", reply);

            Assert.Equal(2301u, System.Convert.ToUInt32(helper.Variables["Voltage"]));
            Assert.Equal(123456u, helper.Variables["Energy"]);
            Assert.Equal(-100, helper.Variables["Power"]);
            // Above MaxValue with SetMaxValue given: the value becomes SetMaxValue.
            Assert.Equal(0u, helper.Variables["Clamped"]);
        }
    }
}
