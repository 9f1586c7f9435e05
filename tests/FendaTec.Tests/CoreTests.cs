/*
 * Checks three parts of the program's core. DataAccessLayer builds its local database in the
 * working folder on first use. Class2.api_Process calls the back end at a live address and at one
 * where nothing listens. Program.CONV_CHAR writes an amount in Arabic words, with and without a
 * fraction.
 */
using System;
using System.IO;
using Xunit;

namespace FendaTec.Tests
{
    public class CoreTests
    {
        [Fact]
        public void LocalDatabase_IsMadeOnFirstUse_KeepsLookups_AndReadsAccessDeletes()
        {
            // The working directory moves to an empty temporary folder, so DataAccessLayer has to
            // create its database there. The finally block restores it, because other tests depend
            // on Environment.CurrentDirectory.
            var before = Environment.CurrentDirectory;
            var dir = Path.Combine(Path.GetTempPath(), "fendatec-dal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            try
            {
                var dcl = new DataAccessLayer();
                Assert.Equal("1", dcl.SelectData("select ID from user_s").Rows[0]["ID"].ToString());
                Assert.True(dcl.InsertAndUpdate_Data("insert into Country (CountryID,CountryName) values ('967','اليمن')"));
                Assert.Equal("اليمن", dcl.SelectData("select CountryName from Country where CountryID='967'").Rows[0][0]);
                Assert.True(dcl.InsertAndUpdate_Data("DELETE * FROM Country"));
                Assert.Equal(0, dcl.SelectData("select * from Country").Rows.Count);
                // A statement against a table that doesn't exist must return false rather than
                // throw.
                Assert.False(dcl.InsertAndUpdate_Data("insert into NoSuchTable values ('x')"));
            }
            finally { Environment.CurrentDirectory = before; }
        }

        [Fact]
        public void BackEndCall_AnswersAKnownMethod_AndGivesEmptyWhenNothingListens()
        {
            // Reading Ui.Server starts the test server and points Program.apiUrl at it, so the
            // first call reaches a server that answers.
            var server = Ui.Server;
            Assert.NotEqual("[]", new Class2().api_Process("getCountries", new { IDUser = "admin" }));
            var url = Program.apiUrl;
            // Nothing listens on port 1 at the loopback address, so the call fails and api_Process
            // must return an empty JSON array. The URL is restored afterwards for later tests.
            Program.apiUrl = "http://127.0.0.1:1/restWS_BR/resources/DWS/";
            try { Assert.Equal("[]", new Class2().api_Process("getCountries", new { IDUser = "admin" })); }
            finally { Program.apiUrl = url; }
        }

        [Fact]
        public void AmountInWords_WithAndWithoutFraction()
        {
            Assert.Equal(" مئة وخمسون  ريال سعودي", Program.CONV_CHAR("150", "ريال سعودي", ""));
            Assert.Equal("إثنا عشر  دولار امريكي و خمسون  سنت", Program.CONV_CHAR("12.50", "دولار امريكي", ""));
        }
    }
}
