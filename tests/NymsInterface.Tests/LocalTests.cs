/*
 * Checks parts of the library that need no server. It covers how a list of server errors becomes
 * one exception message, how a swapped localized-text handler reaches error and status texts (also
 * while a reload is under way), and how the local collections replace entries, find entries and
 * keep one primary entry. Tests that change the static handler join the Static settings
 * collection, so they run apart from all other tests.
 */
using System.Threading;
using System.Threading.Tasks;
using Prisatra.Nyms.Interface.NymTypes;
using Prisatra.Nyms.Interface.ServerDialog;
using Xunit;

namespace Prisatra.Nyms.Interface.Tests
{
	/// <summary>
	/// Tests that change static settings join this collection, which runs apart from the others.
	/// </summary>
	[CollectionDefinition("Static settings", DisableParallelization = true)]
	public class StaticSettingsCollection
	{
	}

	public class ErrorTextTests
	{
		[Fact]
		public void ServerErrorsBecomeNumberedCatalogueTexts()
		{
			// Three errors give three lines, each indented three spaces and numbered from 1,
			// joined by newlines with none after the last. The expected line for 19999 is
			// Unspecified Error followed by the code.
			PRISATRA_ErrorCollection errors = new PRISATRA_ErrorCollection();
			errors.Add(new PRISATRA_Error { code = NymsErrorCode.EXPIRED_ACCOUNT });
			errors.Add(new PRISATRA_Error { code = NymsErrorCode.NO_RECIPIENTS });
			errors.Add(new PRISATRA_Error { code = 19999 });

			NymsMethodException ex = new NymsMethodException(errors);

			Assert.Equal(
				"   1. Your Nyms account has expired. (Error 19023)\n" +
				"   2. Your message has no recipient.\n" +
				"   3. Unspecified Error (19999)",
				ex.Message);
			Assert.Equal(3, ex.ErrorCount);
		}
	}

	[Collection("Static settings")]
	public class LocalizedTextTests
	{
		[Fact]
		public void HandlerTextReachesErrorsAndStatus()
		{
			var previous = BaseNymType.GetLocalizedText;
			// Keys are NymTypes_ plus the type and member name. The handler returns echo for every
			// other key, which is why Active still reads Active below.
			BaseNymType.GetLocalizedText = (key, echo) =>
				key == "NymTypes_NymsErrorCode.NO_RECIPIENTS" ? "Kein Empfänger." :
				key == "NymTypes_Status.Pending" ? "Ausstehend" : echo;
			try
			{
				// The error list and status dictionary are read again here, after the handler is
				// swapped, so the new texts reach them.
				NymsErrors.LoadErrorList();
				StatusText.LoadStatusDictionary();

				Assert.Equal("Kein Empfänger.", NymsErrors.GetErrorMessage(NymsErrorCode.NO_RECIPIENTS));
				Assert.Equal("Ausstehend", new StatusText(Status.Pending).ToString());
				Assert.Equal("Active", new StatusText(Status.Active).ToString());

				// While a reload waits on the handler, readers still get a whole list.
				using (ManualResetEventSlim loading = new ManualResetEventSlim(), release = new ManualResetEventSlim())
				{
					// This handler stalls on one key until release is set, so the reload started
					// below is held part-way through.
					BaseNymType.GetLocalizedText = (key, echo) =>
					{
						if (key == "NymTypes_NymsErrorCode.INVALID_IREA")
						{
							loading.Set();
							release.Wait(5000);
						}
						return echo;
					};
					Task reload = Task.Run(NymsErrors.LoadErrorList);
					// Both waits are capped at five seconds, so a reload that never reaches the
					// key cannot hang the test.
					loading.Wait(5000);
					int seen = NymsErrors.ErrorList.Count;
					release.Set();
					reload.Wait();

					// A partly filled list would give a smaller count mid-reload than the finished
					// one.
					Assert.Equal(NymsErrors.ErrorList.Count, seen);
				}
			}
			finally
			{
				// Puts the earlier handler back and rebuilds the error list with it, so later
				// tests see the usual error texts.
				BaseNymType.GetLocalizedText = previous;
				NymsErrors.LoadErrorList();
			}
		}
	}

	public class LocalListTests
	{
		[Fact]
		public void NymCollectionUpdateReplacesByIdOrAppends()
		{
			NymCollection nyms = new NymCollection();
			nyms.Add(new Nym { ID = 3, Name = "alpha" });
			nyms.Add(new Nym { ID = 7, Name = "beta" });

			// ID 7 is replaced where it stands, at index 1. ID 9 is new and is appended, giving
			// three entries.
			nyms.Update(new Nym { ID = 7, Name = "gamma" });
			nyms.Update(new Nym { ID = 9, Name = "delta" });

			Assert.Equal(3, nyms.Count);
			Assert.Equal("gamma", nyms[1].Name);
			Assert.Equal("delta", nyms.FindByID(9).Name);
		}

		[Fact]
		public void IreaCollectionPrimaryMovesTheFlag()
		{
			IREACollection ireas = new IREACollection();
			IREA first = new IREA("first@example.org", true) { ID = 1 };
			IREA second = new IREA("second@example.org", false) { ID = 2 };
			IREA third = new IREA("third@example.org", true) { ID = 3 };
			ireas.Add(first);
			ireas.Add(second);
			// Update with an unknown ID adds third, and because third is flagged primary, the flag
			// leaves first.
			ireas.Update(third);
			Assert.False(first.Primary);
			Assert.Same(third, ireas.Primary);

			// Setting Primary clears the flag on the old primary entry and sets it on the new one.
			ireas.Primary = second;

			Assert.False(third.Primary);
			Assert.True(second.Primary);
			Assert.Same(second, ireas.Primary);

			// Replacing or removing the primary address leaves no primary behind.
			ireas.Update(new IREA("second@example.org", false) { ID = 2 });
			Assert.Null(ireas.Primary);
			ireas.Primary = first;
			ireas.Remove(first);
			Assert.Null(ireas.Primary);
		}

		[Fact]
		public void NymAndDomainCollectionFindsByAddress()
		{
			NymAndDomainCollection pairs = new NymAndDomainCollection();
			NymAndDomain wanted = new NymAndDomain(new Nym { Name = "bob" }, new Domain("mail.test"));
			pairs.Add(new NymAndDomain(new Nym { Name = "bob" }, new Domain("other.test")));
			pairs.Add(wanted);

			// The indexer and IndexOf match the whole name@domain text, so the earlier entry with
			// the same nym name but another domain is passed over. An address with no match gives
			// null.
			Assert.Same(wanted, pairs["bob@mail.test"]);
			Assert.Equal(1, pairs.IndexOf("bob@mail.test"));
			Assert.Null(pairs["bob@none.test"]);
		}
	}
}
