/*
 * Exercises INIDownload, the encrypted record from which an agent takes its identity and gateway.
 * Each test builds a record, writes its encoded lines to a file or passes them straight in, reads
 * them back, and checks what the agent environment then holds. Raw records are packed by BSTRX and
 * encrypted by CryptoP1 with the default file name as key, so version checks and shorter layouts
 * can be fed in directly. The static INIAgentENV is reloaded after each save, so the asserts see
 * what was written to its file.
 */
using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class INIDownloadTests
    {
        /// <summary>
        /// Fills every field the asserts check, including the cloud code and ID that shorter
        /// records expect as defaults. Each call returns a new instance, so a test that changes
        /// NodeID affects no other test.
        /// </summary>
        private static INIDownload doNewDownload()
        {
            INIDownload aDownload = new INIDownload();
            aDownload.OwnerID = "DL-OWNER-ID";
            aDownload.OwnerCD = "DL-OWNER";
            aDownload.NodeID = "DL-NODE";
            aDownload.WebServicePassword = "dl-pw";
            aDownload.UsePing = true;
            aDownload.AgentNodeType = AgentNodeTypeCode.Linux;
            aDownload.AgentSalesNodeType = AgentSalesNodeTypeCode.LinuxOnAzureVM;
            aDownload.CloudCD = "mercury";
            aDownload.CloudID = "ABE10F7E5AFBBB3A79CE619739541149";
            return aDownload;
        }

        /// <summary>An encrypted record of the given fields, as the file holds it.</summary>
        private static string doEncode(params string[] inFields)
        {
            // Packs the fields with BSTRX and encrypts the Plain form with CryptoP1 keyed by the
            // default file name. The INIDownload constructors read the result like a line written
            // by EncodeString. The first field is the file version.
            return new CryptoP1(INIDownload.c_DefaultFileName).Encode(new BSTRX(new System.Collections.Generic.List<string>(inFields)).Plain);
        }

        [Fact]
        public void DownloadRecordIsReadFromItsFileAndSavedAsTheAgentEnvironment()
        {
            string aPath = Path.Combine(Setup.RootFolderPath, INIDownload.c_DefaultFileName);
            // The file holds the encrypted record on its first line and the gateway as a plain
            // BSTRX string on its second. The path constructor reads that second line into
            // INIDownload_WebGate.
            File.WriteAllLines(aPath, new[] { doNewDownload().EncodeString, new INIDownload_WebGate("gw.download", 8443).BSTRXString });

            INIDownload aRead = new INIDownload(aPath);
            Assert.False(aRead.InvalidFileVersion);
            Assert.Equal("DL-NODE", aRead.NodeID);
            Assert.Equal("dl-pw", aRead.WebServicePassword);
            Assert.True(aRead.UsePing);
            Assert.Equal(AgentSalesNodeTypeCode.LinuxOnAzureVM, aRead.AgentSalesNodeType);
            Assert.Equal("gw.download", aRead.INIDownload_WebGate.FQDN);
            Assert.Equal(8443, aRead.INIDownload_WebGate.Port);

            // With no arguments, SaveINIAgentENV takes the gateway from the record's own
            // INIDownload_WebGate. Reload makes the static INIAgentENV re-read its file before the
            // asserts.
            aRead.SaveINIAgentENV();
            INIAgentENV.Reload();
            Assert.Equal("DL-OWNER", INIAgentENV.OwnerCD);
            Assert.Equal("DL-NODE", INIAgentENV.NodeID);
            Assert.Equal(AgentNodeTypeCode.Linux, INIAgentENV.AgentNodeType);
            // EditedFQDNandPort joins host and port with a colon: gw.download and 8443 give
            // gw.download:8443.
            Assert.Equal("gw.download:8443", INIAgentENV.WebGate.EditedFQDNandPort);
        }

        [Fact]
        public void RecordsAreCheckedAsTheyAreRead()
        {
            // A record with version 010002 is flagged rather than rejected. FileVersion keeps the
            // value read, while the remaining fields, such as OwnerID, stay null.
            INIDownload aOtherVersion = new INIDownload(new[] { doEncode("010002", "OWNER") });
            Assert.True(aOtherVersion.InvalidFileVersion);
            Assert.Equal("010002", aOtherVersion.FileVersion);
            Assert.Null(aOtherVersion.OwnerID);

            INIDownload aDownload = doNewDownload();
            Assert.Throws<UserException>(() => new INIDownload(new[] { aDownload.EncodeString }));
            aDownload.UseIntelligence = true;
            INIDownload aIntelligence = new INIDownload(new[] { aDownload.GetEncodeString(true) });
            Assert.Equal("127.0.0.1", aIntelligence.INIDownload_WebGate.FQDN);
            Assert.Equal(80, aIntelligence.INIDownload_WebGate.Port);
        }

        [Fact]
        public void ShorterRecordsTakeTheDefaultsOfTheirMissingFields()
        {
            // This is a fourteen-field 010001 record. The fields it lacks take the defaults
            // checked below: Linux for both node types, the default cloud code and ID, and
            // UseTCPPort false. The empty second line gives no gateway.
            INIDownload aShort = new INIDownload(new[] { doEncode("010001", "O", "OCD", "N", "pw", "True", "False",
                "False", "False", "False", "False", "True", "False", "110"), "" });
            Assert.True(aShort.UseIntelligence);
            Assert.True(aShort.IsUniversalOwner);
            Assert.Equal(AgentNodeTypeCode.Linux, aShort.AgentNodeType);
            Assert.Equal(AgentSalesNodeTypeCode.Linux, aShort.AgentSalesNodeType);
            Assert.Equal("mercury", aShort.CloudCD);
            Assert.Equal("ABE10F7E5AFBBB3A79CE619739541149", aShort.CloudID);
            Assert.False(aShort.UseTCPPort);

            // The two eighteen-field records differ only in the node-type field (110 against 100)
            // and the last field (190 against 290). They read back as the Windows and Linux sales
            // node types respectively.
            INIDownload aSales190 = new INIDownload(new[] { doEncode("010001", "O", "OCD", "N", "pw", "True", "False",
                "False", "False", "False", "False", "False", "False", "110", "ID", "CD", "False", "190"), "" });
            Assert.Equal(AgentSalesNodeTypeCode.Windows, aSales190.AgentSalesNodeType);
            INIDownload aSales290 = new INIDownload(new[] { doEncode("010001", "O", "OCD", "N", "pw", "True", "False",
                "False", "False", "False", "False", "False", "False", "100", "ID", "CD", "False", "290"), "" });
            Assert.Equal(AgentSalesNodeTypeCode.Linux, aSales290.AgentSalesNodeType);
        }

        [Fact]
        public void SaveINIAgentENVRemovesTheInstanceFileOnlyWhenTheIdentityDiffers()
        {
            INIDownload aDownload = doNewDownload();
            // The first save writes the agent environment before any instance file exists. The
            // instance file written next names the same node, DL-NODE, so the repeat save keeps
            // it.
            aDownload.SaveINIAgentENV("gw", 443);
            string aInstancePath = Setup.WriteINI(INIInstanceENV.c_FileName, "NodeID=DL-NODE");
            aDownload.SaveINIAgentENV("gw", 443);
            Assert.True(File.Exists(aInstancePath));

            // Once the identity differs, the next save deletes the instance file.
            aDownload.NodeID = "OTHER-NODE";
            aDownload.SaveINIAgentENV("gw", 443);
            Assert.False(File.Exists(aInstancePath));
        }

        [Fact]
        public void TheOlder010000LayoutReadsBackWhatItWrites()
        {
            // In the older 010000 layout, WebServiceFQDN and WebServicePort are held in the record
            // itself, not on a second gateway line. A one-line file therefore round-trips through
            // EncodeString and the path constructor, and FileVersion reads back as 010000.
            INIDownload010000 aDownload = new INIDownload010000();
            aDownload.OwnerID = "OLD-OWNER-ID";
            aDownload.NodeID = "OLD-NODE";
            aDownload.WebServiceFQDN = "gw.old";
            aDownload.WebServicePort = 8080;
            aDownload.WebServicePassword = "old-pw";
            aDownload.UsePing = true;
            string aPath = Path.Combine(Setup.RootFolderPath, "UCSDownload010000.ini");
            File.WriteAllLines(aPath, new[] { aDownload.EncodeString });

            INIDownload010000 aRead = new INIDownload010000(aPath);
            Assert.Equal("010000", aRead.FileVersion);
            Assert.Equal("OLD-NODE", aRead.NodeID);
            Assert.Equal("gw.old", aRead.WebServiceFQDN);
            Assert.Equal(8080, aRead.WebServicePort);
            Assert.Equal("old-pw", aRead.WebServicePassword);
            Assert.True(aRead.UsePing);
        }
    }
}
