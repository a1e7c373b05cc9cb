/*
 * Checks, on the game's thread, that MainLayout.Refresh shows profiles in stored order at
 * SortState 0 and by current-culture name at SortState 1. It also checks that selecting index 1
 * picks from the list as shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

[Collection("Game")]
public class ProfilesTests
{
	readonly GameFixture fixture;

	public ProfilesTests(GameFixture fixture) { this.fixture = fixture; }

	[Fact]
	public void TheListShowsStoredOrderUntilSortedByNameAndSelectsWhatItShows()
	{
		fixture.Run(() => {
			ProfileList.SortState = 0;
			MainLayout.Refresh();
			Assert.True(MainLayout.IsReady());
			Assert.Equal(ProfileList.entries, ProfileList.SortedEntries);

			ProfileList.SortState = 1;
			try {
				MainLayout.Refresh();
				List<string> names = ProfileList.SortedEntries.Select(e => e.Name).ToList();
				Assert.Equal(ProfileList.entries.Select(e => e.Name).OrderBy(n => n, StringComparer.CurrentCulture), names);
				// Without this, a stored order that was already sorted would let the name check
				// pass without any sorting happening.
				Assert.NotEqual(ProfileList.entries.Select(e => e.Name), names);
				ProfileList.Select(1);
				Assert.Equal(names[1], ProfileList.SelectedName);
				Assert.Same(ProfileList.SortedEntries[1], ProfileList.SelectedEntry);
			} finally {
				// SortState is shared by every test in the collection, so it is reset here.
				ProfileList.SortState = 0;
			}
		});
	}
}
