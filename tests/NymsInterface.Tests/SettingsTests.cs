/*
 * Checks that XML message parts survive a round trip, and tests two static settings. Logging
 * writes each request and reply into LogPath, and UseResponseFile lets calls be answered with no
 * server or login set.
 */
using System;
using System.IO;
using Prisatra.Nyms.Interface.NymTypes;
using Prisatra.Nyms.Interface.ServerDialog;
using Xunit;

namespace Prisatra.Nyms.Interface.Tests
{
	public class MessageXmlTests
	{
		[Fact]
		public void PartsTurnIntoXmlAndBack()
		{
			NYMS_Nym nym = new NYMS_Nym { ID = 7, Name = "bob", Description = "shops", Domain_ID = 2, Creation = new DateTime(2026, 1, 2, 3, 4, 5), Status = 4 };
			PRISATRA_Header header = new PRISATRA_Header { time = new DateTime(2026, 5, 6), version = "1.0", msgid = "42", origin = "Testing" };
			NYMS_CategoryCollection categories = new NYMS_CategoryCollection();
			categories.Add(new NYMS_Category { ID = 3, Name = "work" });
			categories.Add(new NYMS_Category { ID = 4, Name = "home" });

			// Reading each part's Xml back with FromXml must yield the same Xml string, so no
			// field is lost or written differently.
			NYMS_Nym nymBack = NYMS_Nym.FromXml(nym.Xml);
			PRISATRA_Header headerBack = PRISATRA_Header.FromXml(header.Xml);
			NYMS_CategoryCollection categoriesBack = NYMS_CategoryCollection.FromXml(categories.Xml);

			Assert.Equal("shops", nymBack.Description);
			Assert.Equal(nym.Xml, nymBack.Xml);
			Assert.Equal("42", headerBack.msgid);
			Assert.Equal(header.Xml, headerBack.Xml);
			Assert.Equal("home", categoriesBack[1].Name);
			Assert.Equal(categories.Xml, categoriesBack.Xml);
		}
	}

	/// <summary>
	/// Joins Static settings because these tests change the static LogPath, Logging and
	/// UseResponseFile settings.
	/// </summary>
	[Collection("Static settings")]
	public class LogAndSampleTests
	{
		[Fact]
		public void LoggingWritesRequestAndReplyInLogPath()
		{
			StandIn.WithLogging(logPath =>
			{
				using (StandIn server = new StandIn())
				{
					server.Logic().GetDomains();
				}

				Assert.Contains("<GetDomains", File.ReadAllText(Path.Combine(logPath, "NymsRequest.xml")));
				Assert.Contains("nyms.test", File.ReadAllText(Path.Combine(logPath, "NymsResponse.xml")));
			});
		}

		[Fact]
		public void SampleFileAnswersCalls()
		{
			// No server path or login is set below, so the nyms, categories and session id can
			// come only through the response-file setting.
			NymsInterfaceLogic.LogPath = AppContext.BaseDirectory;
			Response.UseResponseFile = true;
			try
			{
				NymsInterfaceLogic logic = new NymsInterfaceLogic();

				NymCollection nyms = logic.GetNyms();
				CategoryCollection categories = logic.GetCategories();

				Assert.Equal("shopper", nyms.FindByID(101).Name);
				Assert.Equal(2, nyms.Count);
				Assert.Equal("Newsletters", categories.FindByID(302).Name);
				Assert.Equal("5a3f0c2e9b7d41e8a6c1d2f3b4e5a6c7", logic.Response.SessionID);
			}
			finally
			{
				// Resets both static settings so later tests post to a server again. A LogPath of
				// . is also what WithLogging restores.
				Response.UseResponseFile = false;
				NymsInterfaceLogic.LogPath = ".";
			}
		}
	}
}
