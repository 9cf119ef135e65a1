using System;
using System.Collections.Generic;
using System.Net;
using Prisatra.Nyms.Interface.NymTypes;
using Prisatra.Nyms.Interface.ServerDialog;
using Xunit;

namespace Prisatra.Nyms.Interface.Tests
{
	public class NymTests
	{
		[Fact]
		public void CreateNymReturnsIdSuggestsWhenTakenAndPicksWhenRandom()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();

				uint id = logic.CreateNym(new Nym { Name = "bob", Domain_ID = 1 }, false);
				NymInUseException inUse = Assert.Throws<NymInUseException>(
					() => logic.CreateNym(new Nym { Name = "bob", Domain_ID = 1 }, false));
				uint randomID = logic.CreateNym(new Nym { Name = "bob", Domain_ID = 1 }, true);

				Assert.True(id > 0);
				Assert.Equal(new[] { "bob1", "bob2", "bob3" }, inUse.SuggestedNyms);
				Assert.NotEqual(id, randomID);
				Assert.NotEqual("bob", logic.GetNyms().FindByID(randomID).Name);
			}
		}

		[Fact]
		public void CreateGuestNymReturnsAnAddressPerGuest()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				uint id = logic.CreateNym(new Nym { Name = "bob", Domain_ID = 2 }, false);

				string carol = logic.CreateGuestNym(new GuestNym { NymID = id, GuestEmail = "carol@example.org", GuestText = "hello" });
				string dave = logic.CreateGuestNym(new GuestNym { NymID = id, GuestEmail = "dave@example.org" });

				Assert.Equal("bob-carol.example.org@nyms.test", carol);
				Assert.Equal("bob-dave.example.org@nyms.test", dave);
			}
		}

		[Fact]
		public void EditNymIsShownByGetNyms()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				Nym nym = new Nym { Name = "bob", Domain_ID = 1 };
				// The returned ID is stored on the nym because EditNym finds the stored nym by ID.
				nym.ID = logic.CreateNym(nym, false);
				nym.Description = "shopping";
				nym.Expiration = new DateTime(2030, 1, 2);

				Assert.True(logic.EditNym(nym));

				Nym stored = logic.GetNyms().FindByID(nym.ID);
				Assert.Equal("shopping", stored.Description);
				Assert.Equal(new DateTime(2030, 1, 2), stored.Expiration);
			}
		}

		[Fact]
		public void GetNymsListsAllOrThoseMatchingTheCriteria()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				logic.CreateNym(new Nym { Name = "bob", Domain_ID = 1 }, false);
				uint shopID = logic.CreateNym(new Nym { Name = "carol", Description = "Shop", Domain_ID = 1 }, false);

				NymCollection all = logic.GetNyms();
				NymCollection found = logic.GetNyms("shop");

				Assert.Equal(2, all.Count);
				Assert.Single(found);
				Assert.Equal(shopID, found[0].ID);
			}
		}

		[Fact]
		public void GetDomainsListsTheServersDomains()
		{
			using (StandIn server = new StandIn())
			{
				DomainCollection domains = server.Logic().GetDomains();

				Assert.Equal(2, domains.Count);
				Assert.Equal("nyms.test", domains.FindByID(2).Name);
			}
		}

		[Fact]
		public void SendMailReturnsTheMessageId()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				uint nymID = logic.CreateNym(new Nym { Name = "bob", Domain_ID = 1 }, false);

				uint messageID = logic.SendMail(new MailMessage { NymID = nymID, Recipient = "dave@example.org", Subject = "Hi", Body = "Text" });

				Assert.True(messageID > 0);
			}
		}
	}

	public class IreaTests
	{
		[Fact]
		public void AddressLifecycle()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				IREA first = new IREA("me@example.org");
				IREA second = new IREA("other@example.org");

				uint firstID = logic.AddIREA(first);
				// second.ID is set from the reply because EditIREA and SetPrimaryIREA below find
				// the address by that ID.
				second.ID = logic.AddIREA(second);
				Assert.True(firstID > 0);
				Assert.Equal(Status.Pending, first.Status);

				second.EmailAddress = "changed@example.org";
				Assert.True(logic.EditIREA(second));
				Assert.True(logic.SetPrimaryIREA(second.ID));

				IREACollection ireas = logic.GetIREAs();
				Assert.Equal("changed@example.org", ireas.Primary.EmailAddress);
				Assert.False(ireas.FindByID(firstID).Primary);
				Assert.Equal(Status.Pending, ireas.FindByID(firstID).Status);

				Assert.True(logic.RemoveIREA(firstID));
				ireas = logic.GetIREAs();
				Assert.Null(ireas.FindByID(firstID));
				Assert.Single(ireas);
			}
		}
	}

	public class CategoryTests
	{
		[Fact]
		public void AddListAndRemoveCategories()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				uint workID = logic.AddCategory(new Category("work"));
				uint homeID = logic.AddCategory(new Category("home"));
				Assert.True(workID > 0);
				Assert.Equal("work", logic.GetCategories().FindByID(workID).Name);

				// Removing work leaves only home, still under its own ID.
				Assert.True(logic.RemoveCategory(workID));

				CategoryCollection left = logic.GetCategories();
				Assert.Single(left);
				Assert.Equal(homeID, left[0].ID);
			}
		}
	}

	public class DialogTests
	{
		[Fact]
		public void CachedCallsGoInOneMessage()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				int posts = 0;
				// The wrapper counts posts and passes the request on unchanged.
				logic.Request.HttpRequestPost = (url, request, logging) =>
				{
					posts++;
					return NymsNetworkService.HttpRequestPost(url, request);
				};

				// While caching, each call only records its operation and returns its type's
				// default, 0 or null, without posting.
				logic.CacheRequest = true;
				Assert.Equal(0u, logic.AddCategory(new Category("work")));
				Assert.Null(logic.GetDomains());
				Assert.Equal(0, posts);

				Assert.True(logic.FlushCache());

				Assert.Equal(1, posts);
				Assert.True(logic.Response.AddCategoryResponse() > 0);
				Assert.Equal(2, logic.Response.GetDomainsResponse().Count);
			}
		}

		[Fact]
		public void NextRequestCarriesTheServersSessionId()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				List<string> sent = new List<string>();
				logic.Request.HttpRequestPost = (url, request, logging) =>
				{
					// Records the session id that each outgoing request carries.
					sent.Add(NYMS_Operation_Request_Message.FromXml(request).auth.session_id);
					return NymsNetworkService.HttpRequestPost(url, request);
				};

				logic.GetDomains();
				string issued = logic.Response.SessionID;
				logic.GetDomains();

				Assert.False(string.IsNullOrEmpty(issued));
				// The first request goes out before any reply, so it cannot carry the issued id.
				// The second request carries the id from the first reply.
				Assert.NotEqual(issued, sent[0]);
				Assert.Equal(issued, sent[1]);

				// A reply without its auth part issues no session id.
				NymsInterfaceLogic noAuth = server.Logic();
				noAuth.Request.HttpRequestPost = (url, request, logging) =>
				{
					NYMS_Operation_Response_Message reply = NYMS_Operation_Response_Message.FromXml(NymsNetworkService.HttpRequestPost(url, request));
					// Dropping the reply's auth part leaves the domains in place but yields no
					// session id.
					reply._auth = null;
					return reply.Xml;
				};
				Assert.Equal(2, noAuth.GetDomains().Count);
				Assert.Null(noAuth.Response.SessionID);
			}
		}

		[Fact]
		public void ErrorRepliesThrowWithTheCatalogueText()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				logic.AddCategory(new Category("work"));

				NymsMethodException duplicate = Assert.Throws<NymsMethodException>(() => logic.AddCategory(new Category("work")));
				NymsMethodException login = Assert.Throws<NymsMethodException>(() => server.Logic("wrong").GetDomains());

				// With a single error the message is the bare catalogue text, without the numbered
				// lines produced for several errors.
				Assert.Equal("The category '{0}' is already in your category list.", duplicate.Message);
				Assert.Equal(NymsErrorCode.CATEGORY_ALREADY_EXISTS, duplicate.Errors[0].Code);
				Assert.Equal("Your account password has changed. Please update your account password.", login.Message);
			}
		}

		[Fact]
		public void EventsFireAroundEachSendAndNetworkFailureRaisesServerError()
		{
			using (StandIn server = new StandIn())
			{
				NymsInterfaceLogic logic = server.Logic();
				List<string> seen = new List<string>();
				logic.NotifyOnUpdate = true;
				// Busy is read inside the handlers: it is set while the request is made and
				// cleared by the time the response arrives.
				logic.RequestMade += (sender, e) => seen.Add("made, busy " + logic.Busy);
				logic.ResponseReceived += (sender, e) => seen.Add("received, busy " + logic.Busy);

				logic.GetDomains();

				Assert.Equal(new[] { "made, busy True", "received, busy False" }, seen);
			}

			NymsInterfaceLogic offline = new NymsInterfaceLogic();
			// FreePrefix released its port again, so nothing listens there and the post fails with
			// a WebException.
			offline.Request.ServerPath = StandIn.FreePrefix();
			WebException raised = null;
			offline.ServerError += webEx => raised = webEx;

			// The failure reaches ServerError rather than throwing. GetDomains gives null and Busy
			// is cleared.
			Assert.Null(offline.GetDomains());
			Assert.NotNull(raised);
			Assert.False(offline.Busy);
		}
	}

	/// <summary>
	/// Joins Static settings because WithLogging changes the static Logging and LogPath settings.
	/// </summary>
	[Collection("Static settings")]
	public class TransportTests
	{
		[Fact]
		public void CallersPostFunctionIsUsedWithTheLoggingFlag()
		{
			StandIn.WithLogging(logPath =>
			{
				using (StandIn server = new StandIn())
				{
					NymsInterfaceLogic logic = server.Logic();
					List<bool> flags = new List<bool>();
					logic.Request.HttpRequestPost = (url, request, logging) =>
					{
						flags.Add(logging);
						return NymsNetworkService.HttpRequestPost(url, request);
					};

					Assert.Equal(2, logic.GetDomains().Count);
					// One call makes one post, and with Logging on, the flag passed to the
					// caller's function is true.
					Assert.Equal(new[] { true }, flags);
				}
			});
		}
	}
}
