// Global is static state: the tests run one at a time, and each sets the fields it reads.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class GlobalTests {
    [Xunit.Fact]
    public void CardTablesAgreeWithTheLibraryTabs() {
        // Every card in the ordered list needs a library entry whose libtype is one of the tabs;
        // Cast<object> gives Assert.Contains an IEnumerable<object> to search.
        foreach (string card in Global._fullCardsMapForLibraryArrayOrder) {
            var libraryCard = Global._fullCardsMapForLibrary[card] as System.Collections.Hashtable;
            Xunit.Assert.NotNull(libraryCard);
            Xunit.Assert.Contains(libraryCard["libtype"], System.Linq.Enumerable.Cast<object>(Global._libraryTabs));
        }
        // Each tab needs a display name, and the card named as that tab's first selector must
        // belong to the same tab.
        foreach (string tab in Global._libraryTabs) {
            Xunit.Assert.True(Global._libraryTabsNames.ContainsKey(tab));
            var firstCard = Global._fullCardsMapForLibrary[Global._firstSelectorForLibrarySlots[tab]] as System.Collections.Hashtable;
            Xunit.Assert.Equal(tab, firstCard["libtype"]);
        }
        // Every card of the main map must reappear in the library map with its type copied into
        // libtype; an absent card leaves libraryCard null, and indexing it fails the test.
        foreach (System.Collections.DictionaryEntry entry in Global._fullCardsMap) {
            var libraryCard = Global._fullCardsMapForLibrary[entry.Key] as System.Collections.Hashtable;
            Xunit.Assert.Equal((entry.Value as System.Collections.Hashtable)["type"], libraryCard["libtype"]);
        }
    }

    [Xunit.Fact]
    public void ProfileNamesAreFoundAndRenameExcusesOnlyTheSelectedProfile() {
        Global._profiles = new UnityScript.Lang.Array(new System.Collections.Hashtable { { "name", "Ann" } }, new System.Collections.Hashtable { { "name", "Bob" } });
        // The selected profile is given as the string index "0", which points at Ann.
        Global._selectedProfileNum = "0";
        Xunit.Assert.True(Global._isProfileExistsWithTheSameName("Ann"));
        Xunit.Assert.False(Global._isProfileExistsWithTheSameName("Zed"));
        // On rename, the selected profile's own name is not a clash, so Ann passes while Bob still
        // counts as taken.
        Xunit.Assert.False(Global._isProfileExistsWithTheSameName_for_rename("Ann"));
        Xunit.Assert.True(Global._isProfileExistsWithTheSameName_for_rename("Bob"));
    }

    [Xunit.Fact]
    public void SavedOptionsAreWrittenToConfigFile() {
        Global._options_is_fullscreen = false;
        Global._options_is_gamecursor = true;
        // Expected text traced: fullscreen false gives 0, then the arguments 80 and 60, then the
        // game cursor true gives 1, joined by pipes.
        Global._saveGlobalOptions(80, 60);
        Xunit.Assert.Equal("0|80|60|1", System.IO.File.ReadAllText(System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "config.ut")));
    }

    [Xunit.Fact]
    public void NestedKeysAreCheckedAndRead() {
        var config = new System.Collections.Hashtable { { "towers", new System.Collections.Hashtable { { "balista", "12" } } } };
        // The path is split on the separator argument, here a dot, and each part indexes one
        // nested table.
        Xunit.Assert.True(Global._containskeys(config, "towers.balista", "."));
        Xunit.Assert.False(Global._containskeys(config, "towers.catapult", "."));
        // A missing first segment returns false rather than failing on the absent inner table.
        Xunit.Assert.False(Global._containskeys(config, "spells.balista", "."));
        Xunit.Assert.Equal("12", Global._getValueByKeys(config, "towers.balista", "."));
    }

    [Xunit.Fact]
    public void CritChanceFollowsTheHealthOfTheNpc() {
        // Repeated so that, if the result involves a random draw, these inputs must still give the
        // same answer every time.
        for (int i = 0; i < 200; i++) {
            Xunit.Assert.False(Global._calculateCritHit(0, 0, 10, 100));
            Xunit.Assert.True(Global._calculateCritHit(100, 100, 10, 100));
        }
        // With the third argument at 51 of 100 the result matches the first argument, and at
        // exactly 50 it matches the second, so the switch happens just above half.
        Xunit.Assert.True(Global._calculateCritHit(0, 100, 51, 100));
        Xunit.Assert.False(Global._calculateCritHit(100, 0, 51, 100));
        Xunit.Assert.True(Global._calculateCritHit(100, 0, 50, 100));
        Xunit.Assert.False(Global._calculateCritHit(0, 100, 50, 100));
    }

    [Xunit.Fact]
    public void DamageBonusesApplyOnlyWhileTheirCauseHolds() {
        // 25 percent of 40 is 10, and adding it to 40 gives 50.
        Xunit.Assert.Equal(50f, Global.addPercentOfNumber(40, 25));
        Global._drummerDamagePercentBonus = 20;
        Global._drummersLive = new UnityScript.Lang.Array();
        // With no live drummers the damage passes through unchanged even though the bonus is set.
        Xunit.Assert.Equal(50, Global.addDamageBonusFromDrummer(50));
        Global._drummersLive.Push(new UnityEngine.GameObject("wooddrummer"));
        // One live drummer adds the 20 percent bonus: 50 becomes 60, and 7 becomes 8.4, returned
        // as the whole number 8.
        Xunit.Assert.Equal(60, Global.addDamageBonusFromDrummer(50));
        Xunit.Assert.Equal(8, Global.addDamageBonusFromDrummer(7));
        Global._absorbDamagePercent_spellmagicbarrier = 30;
        Global._increaseDamagePercent_spellcalltoarms = 50;
        Global._isSpellMagicbarrier = false;
        Global._isSpellCalltoarms = false;
        // Both spell percents are set but their flags are off, so the damage is unchanged.
        Xunit.Assert.Equal(50, Global.absorbDamageForSpellMagicBarrier(50));
        Xunit.Assert.Equal(50, Global.increaseDamageForSpellCallToArms(50));
        Global._isSpellMagicbarrier = true;
        Global._isSpellCalltoarms = true;
        // With the flags on, the barrier takes 30 percent off 50, giving 35, and call to arms adds
        // 50 percent, giving 75.
        Xunit.Assert.Equal(35, Global.absorbDamageForSpellMagicBarrier(50));
        Xunit.Assert.Equal(75, Global.increaseDamageForSpellCallToArms(50));
    }

    [Xunit.Fact]
    public void EveryTileMapsBackToItsRowAndColumn() {
        // Every row from 0 to 4 and column from 0 to 8 must map to a tile position and back again,
        // with both flags false.
        for (int row = 0; row <= 4; row++) {
            for (int col = 0; col <= 8; col++) {
                UnityEngine.Vector3 tile = Global.getVector3OfTileByRowCol(row, col, false, false);
                Xunit.Assert.Equal(row, Global.getRowByVector3(tile, false));
                Xunit.Assert.Equal(col, Global.getCellByVector3(tile, false));
            }
        }
        UnityEngine.Vector3 start = Global.getStartVector3OfRow(2);
        Xunit.Assert.Equal((48f, 0f, 15f), (start.x, start.y, start.z));
    }

    [Xunit.Fact]
    public void ScreenHitTestsKeepTheGlobalMapControlsAndEdges() {
        // Points at x 1000, and near the top and at y 100 around x 900, count as interface on the
        // global map; the middle point does not.
        Xunit.Assert.False(Global.notInterfaceOnGlobalMap(new UnityEngine.Vector3(1000, 400, 0)));
        Xunit.Assert.False(Global.notInterfaceOnGlobalMap(new UnityEngine.Vector3(900, 10, 0)));
        Xunit.Assert.False(Global.notInterfaceOnGlobalMap(new UnityEngine.Vector3(900, 100, 0)));
        Xunit.Assert.True(Global.notInterfaceOnGlobalMap(new UnityEngine.Vector3(500, 300, 0)));
        var place = new UnityEngine.Rect(10, 20, 30, 40);
        // The rect spans x 10 to 40 and y 20 to 60; its top-left corner is inside, while x 40 and
        // y 60 are outside, so the far edges are excluded.
        Xunit.Assert.True(Global.isPointInRect(place, new UnityEngine.Vector2(10, 20)));
        Xunit.Assert.False(Global.isPointInRect(place, new UnityEngine.Vector2(40, 30)));
        Xunit.Assert.False(Global.isPointInRect(place, new UnityEngine.Vector2(20, 60)));
    }

    [Xunit.Fact]
    public void SecondsAreFormattedAsTwoDigitFields() {
        // 3725 seconds is 1 hour, 2 minutes and 5 seconds; 90061 adds a day, which only then gets
        // its own field; with the flag true, hours fold into minutes, giving 62:05.
        Xunit.Assert.Equal("01:02:05", Global.seconds2DHMS(3725, ":", false));
        Xunit.Assert.Equal("01:01:01:01", Global.seconds2DHMS(90061, ":", false));
        Xunit.Assert.Equal("62:05", Global.seconds2DHMS(3725, ":", true));
    }

    [Xunit.Fact]
    public void JsonWrittenIsReadBack() {
        var pairs = new System.Collections.Hashtable { { "name", "Ann" }, { "level", "3" } };
        // sj writes the table as JSON text, and sjread returns an array with one table per object,
        // here exactly one.
        var read = Global.sjread(Global.sj(pairs));
        Xunit.Assert.Equal(1, read.length);
        Xunit.Assert.Equal(pairs, read[0] as System.Collections.Hashtable);
        Xunit.Assert.Equal(pairs, Global.sjread(Global.sjplus(pairs))[0] as System.Collections.Hashtable);
        var both = Global.sjread("[{\"name\":\"Ann\"},{\"name\":\"Bob\"}]");
        Xunit.Assert.Equal(2, both.length);
        Xunit.Assert.Equal("Ann", (both[0] as System.Collections.Hashtable)["name"]);
        Xunit.Assert.Equal("Bob", (both[1] as System.Collections.Hashtable)["name"]);
        // Empty input gives an empty array.
        Xunit.Assert.Equal(0, Global.sjread(string.Empty).length);
        // Number and boolean values must survive a write and read through both sj and sjplus.
        var numbers = Global.sjread("{\"level\":3,\"won\":true}")[0] as System.Collections.Hashtable;
        Xunit.Assert.Equal(numbers, Global.sjread(Global.sj(numbers))[0] as System.Collections.Hashtable);
        Xunit.Assert.Equal(numbers, Global.sjread(Global.sjplus(numbers))[0] as System.Collections.Hashtable);
    }

    [Xunit.Fact]
    public void HashtablesAreClonedMergedAndCounted() {
        var original = new System.Collections.Hashtable { { "a", "1" }, { "b", "2" } };
        var clone = Global.cloneHashtable(original);
        Xunit.Assert.NotSame(original, clone);
        Xunit.Assert.Equal(original, clone);
        // concatHashtable writes into the first table in place, overwriting b and adding c, while
        // the clone keeps b as 2.
        Global.concatHashtable(original, new System.Collections.Hashtable { { "b", "3" }, { "c", "4" } });
        Xunit.Assert.Equal(new System.Collections.Hashtable { { "a", "1" }, { "b", "3" }, { "c", "4" } }, original);
        Xunit.Assert.Equal("2", clone["b"]);
        Xunit.Assert.Equal(3, Global.getHashLength(original));
    }

    [Xunit.Fact]
    public void LevelCodeRoundTrips() {
        // Level 3 encodes to 32, and every level from 0 to 50 must decode back to itself.
        Xunit.Assert.Equal(32, Global._cryptLevel(3));
        for (int level = 0; level <= 50; level++) {
            Xunit.Assert.Equal(level, Global._uncryptLevel(Global._cryptLevel(level)));
        }
    }

    [Xunit.Fact]
    public void SigningMatchesOnlyTheSignedValue() {
        Global._security_hash = new System.Collections.Hashtable();
        // A stored signature matches only the value it was generated for; generating again
        // replaces it, and a key never signed reads back as an empty string.
        Global._generateSecuritySignings("gold", "100");
        Xunit.Assert.Equal(Global._calculateSecuritySigning("gold", "100"), Global._getSecuritySigning("gold"));
        Xunit.Assert.NotEqual(Global._calculateSecuritySigning("gold", "999"), Global._getSecuritySigning("gold"));
        Global._generateSecuritySignings("gold", "999");
        Xunit.Assert.Equal(Global._calculateSecuritySigning("gold", "999"), Global._getSecuritySigning("gold"));
        Xunit.Assert.Equal(string.Empty, Global._getSecuritySigning("silver"));
    }
}
