/// <summary>
/// Holds the game's shared state in static fields and offers static helpers that read and change
/// it: card and library tables, options, profiles, battle flags and caches. Sound helpers build
/// "sound_2d" objects from the gass bundle, register them with globalBus under "globalsound_s" or
/// "globalsound_m", and mute, rescale or fade the objects listed for those names in
/// _globalDestroyer_groups. Damage helpers scale an int by percentage fields, and grid helpers map
/// world positions to rows and cells four units wide. Since the fields are static, gass, globalBus,
/// _walkerCamera and _globalmapambient must be assigned before the helpers that use them run.
/// </summary>
[System.Serializable]
public class Global {
    [System.NonSerialized]
    public static bool isAndroidBuild;
    [System.NonSerialized]
    public static bool isIPhoneBuild;
    [System.NonSerialized]
    public static bool isGameDesignerBuild;
    [System.NonSerialized]
    public static bool isGameDesignerBuildButWithLevelSave = true;
    [System.NonSerialized]
    public static bool isEditorRunning = true;
    [System.NonSerialized]
    public static string _globalLevelSaveFileName = "sl.ini";
    [System.NonSerialized]
    public static string _globalSplashScreenImagesFileName = "splashimages.cfg";
    [System.NonSerialized]
    public static float _imageSplashChangeTime = 2;
    [System.NonSerialized]
    public static string _globalSplashScreenVideoFileName = "splashvideo.cfg";
    [System.NonSerialized]
    public static bool _letStartWithComics = true;
    [System.NonSerialized]
    public static UnityScript.Lang.Array _symbols = new UnityScript.Lang.Array{
        "\n",
        "\r",
        " ",
        "|",
        "/",
        "?",
        "\\",
        "!",
        "@",
        "#",
        "$",
        "%",
        "^",
        "&",
        "*",
        "(",
        ")",
        ";",
        ",",
        "\u00b1",
        "_",
        "+",
        "=",
        "}",
        "{",
        "\"",
        ":",
        ">",
        "<",
        "\u00a7",
        "~",
        "`",
        "'",
        "]",
        "[",
        "-",
        ".",
        "\u2116"
    };
    [System.NonSerialized]
    public static string _selectedProfileName = string.Empty;
    [System.NonSerialized]
    public static string _selectedProfileName_Copy = string.Empty;
    /// <summary>
    /// Holds a profile index as text, not as a number. _isProfileExistsWithTheSameName_for_rename
    /// runs int.Parse on it, so it must contain digits such as "0" or "2" whenever that method
    /// loops over a non-empty _profiles; the empty default would make int.Parse throw a
    /// FormatException.
    /// </summary>
    [System.NonSerialized]
    public static string _selectedProfileNum = string.Empty;
    [System.NonSerialized]
    public static string _selectedProfileNumLoaded = string.Empty;
    /// <summary>
    /// Each element is expected to be a Hashtable with a "name" entry: both profile-name checks
    /// cast every element to Hashtable in their foreach, which throws InvalidCastException on any
    /// other type, and compare profile["name"] with the candidate. An element's position is the
    /// profile index that the rename check matches against _selectedProfileNum.
    /// </summary>
    [System.NonSerialized]
    public static UnityScript.Lang.Array _profiles = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static string _profile_create_or_rename = string.Empty;
    [System.NonSerialized]
    public static bool _pauseAllWaves;
    [System.NonSerialized]
    public static float _mouseX_pos_for_library_slide_off;
    [System.NonSerialized]
    public static System.Collections.Hashtable _system_cardsnum = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _system_cardsnum_str = new System.Collections.Hashtable();
    /// <summary>
    /// Snapshot slots for the two volumes.
    /// _game_makeAllSoundAndMusicSomeQuietForBigWaveSoundAndReturnItAgain copies the live values
    /// here before cutting them and its _OFF counterpart copies them back; _playUI also reads the
    /// sound snapshot for the "sound_ui_bigwave" clip. Both start at 0, so that clip gets zero
    /// volume until the reduce method has run once.
    /// </summary>
    [System.NonSerialized]
    public static int _options_music_volume_orig;
    [System.NonSerialized]
    public static int _options_sound_volume_orig;
    /// <summary>
    /// Live volumes on a 0 to 100 scale; every sound helper divides by 100f before assigning
    /// AudioSource.volume, so 75 becomes 0.75. Values outside 0 to 100 pass straight through that
    /// division.
    /// </summary>
    [System.NonSerialized]
    public static int _options_music_volume;
    [System.NonSerialized]
    public static int _options_sound_volume;
    /// <summary>
    /// _saveGlobalOptions writes this flag and _options_is_gamecursor as "1" for true and "0" for
    /// false, as the first and fourth fields of config.ut.
    /// </summary>
    [System.NonSerialized]
    public static bool _options_is_fullscreen;
    [System.NonSerialized]
    public static bool _options_is_gamecursor = true;
    [System.NonSerialized]
    public static bool _isGameFinished;
    [System.NonSerialized]
    public static UnityScript.Lang.Array _missionProgress = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static string _selectedCardName = string.Empty;
    [System.NonSerialized]
    public static bool _isTutorial_hasUsedSpell;
    [System.NonSerialized]
    public static bool _isTutorial_hasUsedTrap;
    [System.NonSerialized]
    public static bool _isTutorial_hasUsedWall;
    [System.NonSerialized]
    public static bool _isTutorial_hasUsedBreak;
    [System.NonSerialized]
    public static bool _isTutorial_hasUsedFlagHugeWave;
    [System.NonSerialized]
    public static bool _isTutorial_hasDroppedEmerald;
    [System.NonSerialized]
    public static bool _isTutorial_hasDroppedEmerald_helper;
    [System.NonSerialized]
    public static bool _isTutorial_hasExplodedEmerald;
    [System.NonSerialized]
    public static bool _isTutorial_woodsoldier_stop;
    [System.NonSerialized]
    public static bool _isTutorialShowing;
    [System.NonSerialized]
    public static bool _isTutorialTimerAutoNextByTimer;
    [System.NonSerialized]
    public static float _isTutorialTimer;
    [System.NonSerialized]
    public static float _isTutorialTimerCount = 5f;
    [System.NonSerialized]
    public static bool _isTutorialTimerEnd;
    [System.NonSerialized]
    public static bool _isTutorialBuildHasSet;
    [System.NonSerialized]
    public static bool _isTutorialManaHasTaken;
    [System.NonSerialized]
    public static bool _isTutorialManaHasTakenForCheck;
    [System.NonSerialized]
    public static string _GAME_CURSOR = "select";
    /// <summary>
    /// Read only when a new sound or music object is created: _playUI and _playSound mute the new
    /// source when _isSoundOn is false, and _playMusic when _isMusicOn is false. The mute helpers
    /// in this class don't change these flags, so the flags must be kept in step by hand for
    /// objects created later to start in the right state.
    /// </summary>
    [System.NonSerialized]
    public static bool _isSoundOn = true;
    [System.NonSerialized]
    public static bool _isMusicOn = true;
    /// <summary>
    /// Ambient source tied to the sound group: _p_muteGameSound and _p_volumeGameSound change it
    /// whenever the group is "globalsound_s", and _game_OffSound and _game_OnSound touch it
    /// directly, so it must be assigned before any of those run or they throw
    /// NullReferenceException.
    /// </summary>
    [System.NonSerialized]
    public static UnityEngine.AudioSource _globalmapambient;
    [System.NonSerialized]
    public static float _creditRotatorY;
    [System.NonSerialized]
    public static bool _is_CreditRotating;
    [System.NonSerialized]
    public static int _mouseX_pos_for_music_slide = 184;
    [System.NonSerialized]
    public static int _mouseX_pos_for_sound_slide = 184;
    [System.NonSerialized]
    public static int _mouseX_pos_for_music_slide_off = 184;
    [System.NonSerialized]
    public static UnityScript.Lang.Array _briefingDescriptionArray = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static int _briefingDescriptionArrayIndex;
    [System.NonSerialized]
    public static string _briefingDescription_TEXT = string.Empty;
    [System.NonSerialized]
    public static string _briefingDescription_CHARIMG = string.Empty;
    [System.NonSerialized]
    public static bool _isCheetManaDisabled = true;
    [System.NonSerialized]
    public static bool _isCheetCooldownDisabled = true;
    [System.NonSerialized]
    public static int _deck_offset_x;
    [System.NonSerialized]
    public static int _deck_offset_y;
    [System.NonSerialized]
    public static int _library_deck_offset_x;
    [System.NonSerialized]
    public static int _library_deck_offset_y;
    [System.NonSerialized]
    public static float _library_deck_height = 1;
    [System.NonSerialized]
    public static string _library_selected_cardname = string.Empty;
    [System.NonSerialized]
    public static string _library_selected_icon = string.Empty;
    [System.NonSerialized]
    public static string _library_selected_name = string.Empty;
    [System.NonSerialized]
    public static string _library_selected_desc = string.Empty;
    [System.NonSerialized]
    public static string _library_selected_mana = string.Empty;
    [System.NonSerialized]
    public static bool _isGenerateDeckRuned;
    [System.NonSerialized]
    public static int _mobile_width_battledeck;
    [System.NonSerialized]
    public static bool _isGlobalMapRuned;
    [System.NonSerialized]
    public static int _jackpumpkinhead_numberattack_config;
    [System.NonSerialized]
    public static float _jackpumpkinhead_pauseOutMin_config;
    [System.NonSerialized]
    public static float _jackpumpkinhead_pauseOutMax_config;
    [System.NonSerialized]
    public static float _kinggnome_pauseOutMin_config;
    [System.NonSerialized]
    public static float _kinggnome_pauseOutMax_config;
    [System.NonSerialized]
    public static string _kinggnome_mobsrandom_config = string.Empty;
    [System.NonSerialized]
    public static float _kinggnome_tankdestroypercent_config;
    [System.NonSerialized]
    public static float _coordsArrowX;
    [System.NonSerialized]
    public static float _coordsArrowY;
    [System.NonSerialized]
    public static float _offsetArrowAnimY;
    [System.NonSerialized]
    public static bool _offsetArrowAnimY_up;
    [System.NonSerialized]
    public static float _system_pausebeforestartwave_from_config = 20;
    [System.NonSerialized]
    public static bool _isIphoneTouchHasClicked;
    [System.NonSerialized]
    public static bool _isIphoneTouchCanClick;
    [System.NonSerialized]
    public static float _offset_shell_charge = 4;
    [System.NonSerialized]
    public static System.Collections.Hashtable _battleEmptyEnemy = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _emeraldsSteps = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static float _someManaHasClickedTime;
    [System.NonSerialized]
    public static float _letNotLooseBattleTime;
    [System.NonSerialized]
    public static UnityScript.Lang.Array _flagsWaves = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static float _managenerator_manabubble_hidetime = 5;
    [System.NonSerialized]
    public static System.Collections.Hashtable _configSPELLS = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _configBUILDS = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _configNPCS = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _configCOOLDOWNS = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _configGlobalMap = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static UnityScript.Lang.Array _configGlobalMapArr = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static int _global_map_offset_x;
    [System.NonSerialized]
    public static int _global_map_offset_y;
    [System.NonSerialized]
    public static int shopPAGE;
    [System.NonSerialized]
    public static int shopTOTALPAGE;
    /// <summary>
    /// Formation names keyed by the strings "0" to "7", not by ints. A Hashtable compares keys with
    /// Equals, so a lookup with the int 3 finds nothing while "3" returns "2_random_wave"; callers
    /// must convert a number to its string form first.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _mapFormation = new System.Collections.Hashtable{
        {
            "0",
            "simple"
        },
        {
            "1",
            "suicide"
        },
        {
            "2",
            "1_random_wave"
        },
        {
            "3",
            "2_random_wave"
        },
        {
            "4",
            "3_random_wave"
        },
        {
            "5",
            "2_near_wave"
        },
        {
            "6",
            "3_near_wave"
        },
        {
            "7",
            "full_random_except_suicide"
        }
    };
    [System.NonSerialized]
    public static System.Collections.Hashtable _mapSomething = new System.Collections.Hashtable();
    /// <summary>
    /// A Hashtable keeps no stable order, so this array lists the forty card keys of
    /// _fullCardsMapForLibrary in a fixed sequence: ten towers, nine spells, paling, eight traps,
    /// then twelve enemies. Each entry here has a matching key in that table, and a key added to
    /// one must be added to the other for lookups by these names to succeed.
    /// </summary>
    [System.NonSerialized]
    public static UnityScript.Lang.Array _fullCardsMapForLibraryArrayOrder = new UnityScript.Lang.Array{
        "managenerator",
        "lodgemunchkins",
        "towermunchkins",
        "icetowermunchkins",
        "balista",
        "catapult",
        "flamethrower",
        "forpost",
        "multiarrow",
        "startower",
        "spellflashing",
        "spellfreezing",
        "spellpoisonouscloud",
        "spellmadness",
        "spellfireball",
        "spellfirewall",
        "spellarmageddon",
        "spellmagicalbarrier",
        "spellcalltoarms",
        "paling",
        "bomb",
        "mine",
        "poppylawn",
        "scaredowl",
        "spike",
        "simplewall",
        "superwall",
        "kustarium",
        "woodsoldier",
        "woodcapral",
        "wooddrummer",
        "woodgeneral",
        "sabertoothedtiger",
        "froggnome",
        "ozmonkey",
        "dwarf",
        "dreven",
        "mushroom",
        "jackpumpkinhead",
        "kinggnome"
    };
    /// <summary>
    /// Maps each of the five _libraryTabs keys to one card key. Each value is a key of
    /// _fullCardsMapForLibrary whose "libtype" equals the tab key, for example "traps" to "bomb"
    /// and "gains" to "paling".
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _firstSelectorForLibrarySlots = new System.Collections.Hashtable{
        {
            "towers",
            "managenerator"
        },
        {
            "enemies",
            "woodsoldier"
        },
        {
            "spells",
            "spellflashing"
        },
        {
            "traps",
            "bomb"
        },
        {
            "gains",
            "paling"
        }
    };
    [System.NonSerialized]
    public static UnityScript.Lang.Array _noticeCardsAndMobs = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static string _currentNoticeCardOrMob_cname = string.Empty;
    [System.NonSerialized]
    public static string _currentNoticeCardOrMob_name = string.Empty;
    [System.NonSerialized]
    public static string _currentNoticeCardOrMob_desc = string.Empty;
    [System.NonSerialized]
    public static string _currentNoticeCardOrMob_manacost = string.Empty;
    [System.NonSerialized]
    public static string _currentNoticeCardOrMob_iconame = string.Empty;
    [System.NonSerialized]
    public static bool _currentNoticeCardOrMob_is_mob;
    [System.NonSerialized]
    public static UnityScript.Lang.Array _randomPaidCards = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static UnityScript.Lang.Array _forRandomAllPaidCards = new UnityScript.Lang.Array();
    /// <summary>
    /// Library descriptions for forty cards, each a Boo hash with the same five string fields:
    /// "manacost", "name", "desc", "libtype" and "ptype". Every "manacost" here is "0". "libtype"
    /// is one of the five _libraryTabs keys, and "ptype" is "free" or "paid"; seven entries are
    /// "paid": catapult, multiarrow, kustarium, poppylawn, spellarmageddon, spellcalltoarms and
    /// spellmagicalbarrier. Two entries, lodgemunchkins and towermunchkins, share the display name
    /// "Munchkin Tower" and differ only in "desc".
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _fullCardsMapForLibrary = new System.Collections.Hashtable{
        {
            "managenerator",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Mana Fountain"
                },
                {
                    "desc",
                    "A magic fountain that produces mana."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "startower",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Star Tower"
                },
                {
                    "desc",
                    "A magic tower that hits enemies in five directions at once."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "lodgemunchkins",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Munchkin Tower"
                },
                {
                    "desc",
                    "A defensive tower that shoots one fireball at a time."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "towermunchkins",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Munchkin Tower"
                },
                {
                    "desc",
                    "An upgraded defensive tower that shoots two fireballs at a time."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "flamethrower",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Winky Flamethrower"
                },
                {
                    "desc",
                    "Incinerates enemies with a devastating stream of fire."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "forpost",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Emerald Outpost"
                },
                {
                    "desc",
                    "A secure building that can fire at enemies in front of and behind it."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "icetowermunchkins",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Icy Tower"
                },
                {
                    "desc",
                    "A defensive tower that shoots ice shards that slow down the enemy and inflict damage."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "balista",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Winky Crossbow"
                },
                {
                    "desc",
                    "Can hit enemies on the ground and in the air."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "catapult",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Winky Catapult"
                },
                {
                    "desc",
                    "Causes mortal damage to enemies anywhere on the field of battle."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "paid"
                }
            }
        },
        {
            "multiarrow",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Multi-crossbow"
                },
                {
                    "desc",
                    "A crossbow that can hit enemies on the ground and in the air on three paths at once."
                },
                {
                    "libtype",
                    "towers"
                },
                {
                    "ptype",
                    "paid"
                }
            }
        },
        {
            "spike",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Spears"
                },
                {
                    "desc",
                    "Spears rise out of the ground to cause damage. They're useless against Tree Soldiers and bosses."
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "mine",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Mine"
                },
                {
                    "desc",
                    "Causes massive damage when an enemy steps on it. Takes time to activate."
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "scaredowl",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Fear Trap"
                },
                {
                    "desc",
                    "Strikes fear in the hearts of your enemies. Nearly every enemy will move to a neighboring path when they see a trap."
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "bomb",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Bomb"
                },
                {
                    "desc",
                    "Kills nearly every enemy in several adjacent squares."
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "simplewall",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Wall"
                },
                {
                    "desc",
                    "A solid obstacle that stops every enemy except those that can jump over it."
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "superwall",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "High Wall"
                },
                {
                    "desc",
                    "No enemy can jump over this towering stone barrier!"
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "kustarium",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Busher"
                },
                {
                    "desc",
                    "This wild predator catches everything that moves."
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "paid"
                }
            }
        },
        {
            "poppylawn",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Poppy Field"
                },
                {
                    "desc",
                    "Enemies that breathe in the aroma of the poppy field temporarily fall asleep."
                },
                {
                    "libtype",
                    "traps"
                },
                {
                    "ptype",
                    "paid"
                }
            }
        },
        {
            "spellpoisonouscloud",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Toxic Cloud"
                },
                {
                    "desc",
                    "Poisons every enemy that enters it."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "spellfireball",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Fireball"
                },
                {
                    "desc",
                    "Strikes enemies in four squares, causing massive damage."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "spellflashing",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Lightning"
                },
                {
                    "desc",
                    "Hits every enemy inside a single square on the battlefield."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "spellfreezing",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Blizzard"
                },
                {
                    "desc",
                    "Temporarily freezes every enemy in his tracks."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "spellmadness",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Madness"
                },
                {
                    "desc",
                    "Makes one enemy of your choosing attack his fellow warriors."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "spellfirewall",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Firewall"
                },
                {
                    "desc",
                    "Incinerates every enemy on one path."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "spellarmageddon",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Armageddon"
                },
                {
                    "desc",
                    "Unleashes fiery meteors that cause mortal damage to every enemy they hit."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "paid"
                }
            }
        },
        {
            "spellcalltoarms",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Call to Arms"
                },
                {
                    "desc",
                    "Temporarily increases the damage every tower on the battlefield causes."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "paid"
                }
            }
        },
        {
            "spellmagicalbarrier",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Magic Barrier"
                },
                {
                    "desc",
                    "Temporarily creates a barricade around your towers that makes them stronger."
                },
                {
                    "libtype",
                    "spells"
                },
                {
                    "ptype",
                    "paid"
                }
            }
        },
        {
            "paling",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Fencing"
                },
                {
                    "desc",
                    "Build a fence around a tower to fortify its defenses."
                },
                {
                    "libtype",
                    "gains"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "woodsoldier",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Wooden Soldier"
                },
                {
                    "desc",
                    "The Wooden Soldier is the basic unit of the Dwarf King's army. Build towers to take them out."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "woodcapral",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Wooden Corporal"
                },
                {
                    "desc",
                    "This brave and stubborn wooden soldier keeps coming, even after he's lost a limb."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "wooddrummer",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Wooden Drummer"
                },
                {
                    "desc",
                    "The drummer empowers the enemy on the battlefield."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "woodgeneral",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Wooden General"
                },
                {
                    "desc",
                    "This strong and dangerous enemy keeps fighting even after he's lost his head!"
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "sabertoothedtiger",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Saber-toothed Tiger"
                },
                {
                    "desc",
                    "This dangerous predator can jump over every obstacle except high walls."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "froggnome",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Frog Rider"
                },
                {
                    "desc",
                    "This winky knows how to ride a giant frog. And he can jump over every obstacle but high walls."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "ozmonkey",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Winged Monkey"
                },
                {
                    "desc",
                    "The insidious winged monkey steals your buildings! Crossbows are the bane of his existence."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "dwarf",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Dwarf"
                },
                {
                    "desc",
                    "This enemy digs tunnels and attacks from the rear. Use Emerald Outposts against him."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "dreven",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Tree Soldier"
                },
                {
                    "desc",
                    "The Tree Soldier calls on living mushrooms for help. When he's wounded, he smashes every obstacle in his path. Use magic to defeat him."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "mushroom",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Living Mushroom"
                },
                {
                    "desc",
                    "Tree Soldiers call on living mushrooms for help. Use magic spells with a wide blast radius to defeat them."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "jackpumpkinhead",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Jack Pumpkinhead"
                },
                {
                    "desc",
                    "Jack used to be an ordinary scarecrow, but then dark magic turned him into the Dwarf King's most formidable fighter. Jack tosses explosive pumpkins at towers."
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        },
        {
            "kinggnome",
            new Boo.Lang.Hash{
                {
                    "manacost",
                    "0"
                },
                {
                    "name",
                    "Dwarf King"
                },
                {
                    "desc",
                    "The Lord of the Underground World comes saddled on a mechanical robot that can bore through anything and everything in its way. He's the most dangerous enemy of Oz!"
                },
                {
                    "libtype",
                    "enemies"
                },
                {
                    "ptype",
                    "free"
                }
            }
        }
    };
    [System.NonSerialized]
    public static System.Collections.Hashtable _fullCardsPackMapForShop = new System.Collections.Hashtable();
    /// <summary>
    /// Shop data for twenty-eight cards: every card of the library table except the twelve whose
    /// "libtype" is "enemies". Each entry has "avaible" set to "1", "cardlabel" equal to its own
    /// key, "descr" equal to the library "name", "type" equal to the library "libtype", and
    /// "pricecollect" and "pricereal" holding strings ending in "collprice" and "realprice" rather
    /// than numbers. All values are strings, so any numeric use needs parsing.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _fullCardsMap = new System.Collections.Hashtable{
        {
            "spike",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "buscollprice"
                },
                {
                    "pricereal",
                    "busrealprice"
                },
                {
                    "cardlabel",
                    "spike"
                },
                {
                    "descr",
                    "Spears"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "managenerator",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "manasourcecollprice"
                },
                {
                    "pricereal",
                    "manasourcerealprice"
                },
                {
                    "cardlabel",
                    "managenerator"
                },
                {
                    "descr",
                    "Mana Fountain"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "spellarmageddon",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "armageddoncollprice"
                },
                {
                    "pricereal",
                    "armageddonrealprice"
                },
                {
                    "cardlabel",
                    "spellarmageddon"
                },
                {
                    "descr",
                    "Armageddon"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "catapult",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "catapultwinkiescollprice"
                },
                {
                    "pricereal",
                    "catapultwinkiesrealprice"
                },
                {
                    "cardlabel",
                    "catapult"
                },
                {
                    "descr",
                    "Winky Catapult"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "spellpoisonouscloud",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "poisoncloudcollprice"
                },
                {
                    "pricereal",
                    "poisoncloudrealprice"
                },
                {
                    "cardlabel",
                    "spellpoisonouscloud"
                },
                {
                    "descr",
                    "Toxic Cloud"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "spellfireball",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "fireballcollprice"
                },
                {
                    "pricereal",
                    "fireballrealprice"
                },
                {
                    "cardlabel",
                    "spellfireball"
                },
                {
                    "descr",
                    "Fireball"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "spellmagicalbarrier",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "magicalbarriercollprice"
                },
                {
                    "pricereal",
                    "magicalbarrierrealprice"
                },
                {
                    "cardlabel",
                    "spellmagicalbarrier"
                },
                {
                    "descr",
                    "Magic Barrier"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "spellcalltoarms",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "calltoarmscollprice"
                },
                {
                    "pricereal",
                    "calltoarmsrealprice"
                },
                {
                    "cardlabel",
                    "spellcalltoarms"
                },
                {
                    "descr",
                    "Call to Arms"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "spellflashing",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "lightningcollprice"
                },
                {
                    "pricereal",
                    "lightningrealprice"
                },
                {
                    "cardlabel",
                    "spellflashing"
                },
                {
                    "descr",
                    "Lightning"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "mine",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "minecollprice"
                },
                {
                    "pricereal",
                    "minerealprice"
                },
                {
                    "cardlabel",
                    "mine"
                },
                {
                    "descr",
                    "Mine"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "scaredowl",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "trapoffearcollprice"
                },
                {
                    "pricereal",
                    "trapoffearrealprice"
                },
                {
                    "cardlabel",
                    "scaredowl"
                },
                {
                    "descr",
                    "Fear Trap"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "multiarrow",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "lotofarrowscollprice"
                },
                {
                    "pricereal",
                    "lotofarrowsrealprice"
                },
                {
                    "cardlabel",
                    "multiarrow"
                },
                {
                    "descr",
                    "Multi-crossbow"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "spellfreezing",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "frostcollprice"
                },
                {
                    "pricereal",
                    "frostrealprice"
                },
                {
                    "cardlabel",
                    "spellfreezing"
                },
                {
                    "descr",
                    "Blizzard"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "paling",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "palisadecollprice"
                },
                {
                    "pricereal",
                    "palisaderealprice"
                },
                {
                    "cardlabel",
                    "paling"
                },
                {
                    "descr",
                    "Fencing"
                },
                {
                    "type",
                    "gains"
                }
            }
        },
        {
            "kustarium",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "bushcollprice"
                },
                {
                    "pricereal",
                    "bushrealprice"
                },
                {
                    "cardlabel",
                    "kustarium"
                },
                {
                    "descr",
                    "Busher"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "spellmadness",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "follycollprice"
                },
                {
                    "pricereal",
                    "follyrealprice"
                },
                {
                    "cardlabel",
                    "spellmadness"
                },
                {
                    "descr",
                    "Madness"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "startower",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "startowercollprice"
                },
                {
                    "pricereal",
                    "startowerrealprice"
                },
                {
                    "cardlabel",
                    "startower"
                },
                {
                    "descr",
                    "Star Tower"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "spellfirewall",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "firewallcollprice"
                },
                {
                    "pricereal",
                    "firewallrealprice"
                },
                {
                    "cardlabel",
                    "spellfirewall"
                },
                {
                    "descr",
                    "Firewall"
                },
                {
                    "type",
                    "spells"
                }
            }
        },
        {
            "poppylawn",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "poppylawncollprice"
                },
                {
                    "pricereal",
                    "poppylawnrealprice"
                },
                {
                    "cardlabel",
                    "poppylawn"
                },
                {
                    "descr",
                    "Poppy Field"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "simplewall",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "wallcollprice"
                },
                {
                    "pricereal",
                    "wallrealprice"
                },
                {
                    "cardlabel",
                    "simplewall"
                },
                {
                    "descr",
                    "Wall"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "superwall",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "covercollprice"
                },
                {
                    "pricereal",
                    "coverrealprice"
                },
                {
                    "cardlabel",
                    "superwall"
                },
                {
                    "descr",
                    "High Wall"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "towermunchkins",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "towermunchkinscollprice"
                },
                {
                    "pricereal",
                    "towermunchkinsrealprice"
                },
                {
                    "cardlabel",
                    "towermunchkins"
                },
                {
                    "descr",
                    "Munchkin Tower"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "lodgemunchkins",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "lodgemunchkinscollprice"
                },
                {
                    "pricereal",
                    "lodgemunchkinsrealprice"
                },
                {
                    "cardlabel",
                    "lodgemunchkins"
                },
                {
                    "descr",
                    "Munchkin Tower"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "flamethrower",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "flamethrowerwinkiescollprice"
                },
                {
                    "pricereal",
                    "flamethrowerwinkiesrealprice"
                },
                {
                    "cardlabel",
                    "flamethrower"
                },
                {
                    "descr",
                    "Winky Flamethrower"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "bomb",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "bombcollprice"
                },
                {
                    "pricereal",
                    "bombrealprice"
                },
                {
                    "cardlabel",
                    "bomb"
                },
                {
                    "descr",
                    "Bomb"
                },
                {
                    "type",
                    "traps"
                }
            }
        },
        {
            "forpost",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "emeraldoutpostcollprice"
                },
                {
                    "pricereal",
                    "emeraldoutpostrealprice"
                },
                {
                    "cardlabel",
                    "forpost"
                },
                {
                    "descr",
                    "Emerald Outpost"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "icetowermunchkins",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "frozentowercollprice"
                },
                {
                    "pricereal",
                    "frozentowerrealprice"
                },
                {
                    "cardlabel",
                    "icetowermunchkins"
                },
                {
                    "descr",
                    "Icy Tower"
                },
                {
                    "type",
                    "towers"
                }
            }
        },
        {
            "balista",
            new Boo.Lang.Hash{
                {
                    "avaible",
                    "1"
                },
                {
                    "pricecollect",
                    "bowwinkiescollprice"
                },
                {
                    "pricereal",
                    "bowwinkiesrealprice"
                },
                {
                    "cardlabel",
                    "balista"
                },
                {
                    "descr",
                    "Winky Crossbow"
                },
                {
                    "type",
                    "towers"
                }
            }
        }
    };
    [System.NonSerialized]
    public static int _systemSLOTS = 10;
    [System.NonSerialized]
    public static int mapRows;
    [System.NonSerialized]
    public static System.Collections.Hashtable _gameLevels = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _battleRightDeck = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static int _userLevel;
    [System.NonSerialized]
    public static int _userCurrentLevel;
    [System.NonSerialized]
    public static UnityEngine.WWW downloadBattleField;
    [System.NonSerialized]
    public static bool isDownloadBattleField;
    [System.NonSerialized]
    public static int battleLastRandomRow = -1;
    [System.NonSerialized]
    public static UnityScript.Lang.Array _commonSpellMagicbarrierEffs = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static UnityScript.Lang.Array _commonSpellCalltoarmsEffs = new UnityScript.Lang.Array();
    /// <summary>
    /// These two flags gate absorbDamageForSpellMagicBarrier and increaseDamageForSpellCallToArms:
    /// while a flag is false the matching helper returns damage unchanged and its percentage field
    /// is not read.
    /// </summary>
    [System.NonSerialized]
    public static bool _isSpellMagicbarrier;
    [System.NonSerialized]
    public static bool _isSpellCalltoarms;
    /// <summary>
    /// Percentages, not fractions: 25 means a quarter. Both default to 0, so a flag set with no
    /// percentage assigned leaves damage as it was.
    /// </summary>
    [System.NonSerialized]
    public static float _absorbDamagePercent_spellmagicbarrier;
    [System.NonSerialized]
    public static float _increaseDamagePercent_spellcalltoarms;
    [System.NonSerialized]
    public static System.Collections.Hashtable _fireball_craters = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static float _icetower_durationslowage = 5;
    [System.NonSerialized]
    public static float _icetower_percentslowage = 30;
    /// <summary>
    /// Percentage added once to damage by addDamageBonusFromDrummer while _drummersLive holds at
    /// least one element; with the default 20, damage 50 becomes 60.
    /// </summary>
    [System.NonSerialized]
    public static float _drummerDamagePercentBonus = 20;
    /// <summary>
    /// Only its length is read in this class: any count above zero applies the drummer bonus, and
    /// three entries give the same bonus as one.
    /// </summary>
    [System.NonSerialized]
    public static UnityScript.Lang.Array _drummersLive = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static bool _isSpellFiredWithOffsetByRow;
    [System.NonSerialized]
    public static bool _isSpellFiredWithOffsetByCell;
    [System.NonSerialized]
    public static bool _isBattleMessageFadeOut;
    [System.NonSerialized]
    public static bool _isBattleMessageFadeIn;
    [System.NonSerialized]
    public static float _battleMessageFade = 1;
    [System.NonSerialized]
    public static System.Collections.Hashtable _managenerator_manaproduct = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _battleEmeraldBotleHoverToons = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _battleCatapultHoverToons = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _battleEmeraldBotles = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static bool _isCurrentSelectedCardCatapult;
    [System.NonSerialized]
    public static UnityEngine.GameObject _currentSelectedCardCatapultGO;
    [System.NonSerialized]
    public static float _currentSelectedCardCatapultTime;
    [System.NonSerialized]
    public static float _currentSelectedCardCatapultOneTime;
    [System.NonSerialized]
    public static UnityEngine.GameObject _currentSelectedCardCatapultCursorGO;
    [System.NonSerialized]
    public static bool _isCurrentSelectedCard;
    [System.NonSerialized]
    public static System.Collections.Hashtable _currentSelectedCardHashtable = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static UnityEngine.GameObject _currentSelectedCardCursorGO;
    [System.NonSerialized]
    public static UnityEngine.GameObject _currentSelectedCardCursorTransparentGO;
    [System.NonSerialized]
    public static float _currentSelectedCardTime;
    [System.NonSerialized]
    public static bool _isMessageFinalWaveHasShowed;
    [System.NonSerialized]
    public static string _textureMsgTypeCurrent = "readystart";
    [System.NonSerialized]
    public static string _messageFaceBeforePause = "None";
    [System.NonSerialized]
    public static int _fadeDownCounterForLooseBattleGame;
    [System.NonSerialized]
    public static bool _isFadeDownCounterForLooseBattleGame;
    [System.NonSerialized]
    public static bool _isGameWasJustLoose;
    [System.NonSerialized]
    public static float _fadeDownCounterForLooseBattleGameTime;
    [System.NonSerialized]
    public static float _allWavesHasGoneTimer;
    [System.NonSerialized]
    public static bool _allWavesHasGone;
    [System.NonSerialized]
    public static System.Collections.Hashtable _battleEmeralds = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _towers = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static System.Collections.Hashtable _traps = new System.Collections.Hashtable();
    /// <summary>
    /// Five inner Hashtables are created up front under the string keys "0" to "4", so code can
    /// index _mobs["2"] without first checking that the inner table exists. Int keys don't match
    /// these string keys.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _mobs = new System.Collections.Hashtable {
        {
            "0",
            new System.Collections.Hashtable()
        },
        {
            "1",
            new System.Collections.Hashtable()
        },
        {
            "2",
            new System.Collections.Hashtable()
        },
        {
            "3",
            new System.Collections.Hashtable()
        },
        {
            "4",
            new System.Collections.Hashtable()
        }
    };
    [System.NonSerialized]
    public static int _system_manacount = 25;
    [System.NonSerialized]
    public static int _system_manacount_from_config = 25;
    [System.NonSerialized]
    public static int _currentOutGoingNpcsFromWaves;
    [System.NonSerialized]
    public static int _currentOutGoingNpcsFromWavesScreen;
    [System.NonSerialized]
    public static float _currentOutGoingNpcsFromWavesScreenTime;
    [System.NonSerialized]
    public static int _maxNpcsInWaves = 10;
    [System.NonSerialized]
    public static int _levelRatingStars_num = 1;
    [System.NonSerialized]
    public static UnityScript.Lang.Array _battleWaves = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static UnityScript.Lang.Array _battleDeckWithAllCards = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static UnityScript.Lang.Array _battleDeck = new UnityScript.Lang.Array();
    [System.NonSerialized]
    public static System.Collections.Hashtable _battleDeckHash = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static float _battleDeckCooldownTime;
    [System.NonSerialized]
    public static bool _isPausedByInterface;
    [System.NonSerialized]
    public static bool _isBattleGoingRightNow;
    [System.NonSerialized]
    public static bool _isGameFocused = true;
    [System.NonSerialized]
    public static bool _isGamePaused;
    [System.NonSerialized]
    public static float _gameFocusLooseTime;
    [System.NonSerialized]
    public static bool _canWeCameraControll;
    [System.NonSerialized]
    public static UnityEngine.Vector3 realmPos = new UnityEngine.Vector3();
    /// <summary>
    /// Cache for generate_CommonStyles, keyed as image name, "|", width, "x", height, for example
    /// "btn|64x32". Nothing in this class removes entries, so each distinct image and size
    /// combination keeps its GUIStyle and texture reference for the rest of the run.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _commonStyles_store = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static int _progressComplicatedLoader;
    [System.NonSerialized]
    public static string _labelComplicatedLoader = string.Empty;
    [System.NonSerialized]
    public static System.Collections.Hashtable _globalDestroyer = new System.Collections.Hashtable();
    /// <summary>
    /// Maps a group name such as "globalsound_s" or "globalsound_m" to an inner Hashtable whose
    /// values are GameObjects carrying an AudioSource. The mute, volume, playing-check and fade-out
    /// helpers walk every value of the named group, skip entries that compare equal to null and
    /// call GetComponent for AudioSource on the rest, which throws if an object lacks one. A group
    /// name that is absent is treated as an empty group.
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _globalDestroyer_groups = new System.Collections.Hashtable();
    [System.NonSerialized]
    public static UnityEngine.AssetBundle gbattlescene;
    [System.NonSerialized]
    public static UnityEngine.AssetBundle gmainscene;
    /// <summary>
    /// Asset bundle that every sound and style helper here loads from: the "sound_2d" prefab, audio
    /// clips by name and GUI textures. It must be loaded before _playUI, _playSound, _playMusic or
    /// generate_CommonStyles run.
    /// </summary>
    [System.NonSerialized]
    public static UnityEngine.AssetBundle gass;
    /// <summary>
    /// Parent for UI sounds and music: _playUI and _playMusic attach new sound objects to its
    /// transform at local zero, and both return early, creating nothing, while it is null.
    /// </summary>
    [System.NonSerialized]
    public static UnityEngine.GameObject _walkerCamera;
    [System.NonSerialized]
    public static bool isGameLoaded;
    /// <summary>
    /// Receives the "c_DestroyController_command_ADD_to_GROUP" message from the play helpers and
    /// supplies the c_DestroyController component that runs the fade coroutines, so it must carry
    /// that component before music plays or fades.
    /// </summary>
    [System.NonSerialized]
    public static UnityEngine.GameObject globalBus;
    [System.NonSerialized]
    public static UnityEngine.Vector2 gmPos;
    [System.NonSerialized]
    public static UnityEngine.Vector2 gmrPos;
    [System.NonSerialized]
    public static UnityEngine.Vector2 ngmPos;
    [System.NonSerialized]
    public static bool lockInterface;
    [System.NonSerialized]
    public static UnityEngine.Color guiCommonDisableFaceColor;
    [System.NonSerialized]
    public static UnityEngine.Color guiWindowDisableFaceColor;
    [System.NonSerialized]
    public static UnityEngine.Color guiMessageDisableFaceColor;
    [System.NonSerialized]
    public static bool lockCommonInterface;
    [System.NonSerialized]
    public static bool lockWindowInterface;
    [System.NonSerialized]
    public static bool lockMessageInterface;
    [System.NonSerialized]
    public static bool isGUICommonDisableFace;
    [System.NonSerialized]
    public static bool isGUIWindowDisableFace;
    [System.NonSerialized]
    public static bool isGUIMessageDisableFace;
    [System.NonSerialized]
    public static System.Collections.Hashtable _security_hash = new System.Collections.Hashtable();
    /// <summary>
    /// Starts on "towers", the first entry of _libraryTabs.
    /// </summary>
    [System.NonSerialized]
    public static string _libraryTabsCurrent = "towers";
    /// <summary>
    /// Tab keys in display sequence; the same five strings are the "libtype" values in
    /// _fullCardsMapForLibrary and the keys of _firstSelectorForLibrarySlots and _libraryTabsNames.
    /// </summary>
    [System.NonSerialized]
    public static UnityScript.Lang.Array _libraryTabs = new UnityScript.Lang.Array{
        "towers",
        "enemies",
        "spells",
        "traps",
        "gains"
    };
    /// <summary>
    /// Label for each tab key; two differ from their key, with "spells" shown as "Magic" and
    /// "gains" as "Upgrades".
    /// </summary>
    [System.NonSerialized]
    public static System.Collections.Hashtable _libraryTabsNames = new System.Collections.Hashtable{
        {
            "towers",
            "Towers"
        },
        {
            "enemies",
            "Enemies"
        },
        {
            "spells",
            "Magic"
        },
        {
            "traps",
            "Traps"
        },
        {
            "gains",
            "Upgrades"
        }
    };
    /// <summary>
    /// Checks whether another profile already uses pname, for the rename case: the profile at the
    /// index held in _selectedProfileNum is skipped so a profile may keep its own name. With
    /// profiles named "A" and "B" and _selectedProfileNum "1", pname "B" gives false and "A" gives
    /// true. An empty _profiles returns false without parsing _selectedProfileNum; otherwise
    /// int.Parse runs on each pass and throws if the string isn't a number.
    /// </summary>
    public static bool _isProfileExistsWithTheSameName_for_rename(string pname) {
        int profileIndex = 0;
        foreach (System.Collections.Hashtable profile in _profiles) {
            // EqualityOperator is the Boo runtime's == for two values of unknown type, so the
            // stored "name" string is compared with pname by value rather than by reference.
            if (int.Parse(_selectedProfileNum) != profileIndex && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(profile["name"], pname)) {
                return true;
            }
            profileIndex++;
        }
        return false;
    }
    /// <summary>
    /// Same scan without skipping any index, so a profile whose own name equals pname counts as a
    /// match. Returns at the first match and gives false for an empty list.
    /// </summary>
    public static bool _isProfileExistsWithTheSameName(string pname) {
        foreach (System.Collections.Hashtable profile in _profiles) {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(profile["name"], pname)) {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Saves display and volume options as one line of four "|"-separated fields: fullscreen flag,
    /// music volume, sound volume, cursor flag. With fullscreen on, volumes 80 and 60 and the game
    /// cursor off, the text is "1|80|60|0". The volumes come from the arguments, not from
    /// _options_music_volume or _options_sound_volume, so callers pass the values they want stored.
    /// </summary>
    public static void _saveGlobalOptions(int musicvolume, int soundvolume) {
        string _wtext = (!(_options_is_fullscreen) ? "0" : "1") + "|" + musicvolume.ToString() + "|" + soundvolume.ToString() + "|" + (!(_options_is_gamecursor) ? "0" : "1");
        Persist.writeStringToFilePersistJust(_wtext, "config.ut");
    }
    /// <summary>
    /// Mutes the sound group and the ambient source. Neither this nor _game_OnSound changes
    /// _isSoundOn, which is what decides whether sound objects created later start muted.
    /// </summary>
    public static void _game_OffSound() {
        _p_muteGameSound("globalsound_s", true);
        _globalmapambient.mute = true;
    }
    /// <summary>
    /// Unmutes every registered sound object and the ambient source; objects created afterwards
    /// still follow _isSoundOn.
    /// </summary>
    public static void _game_OnSound() {
        _p_muteGameSound("globalsound_s", false);
        _globalmapambient.mute = false;
    }
    /// <summary>
    /// Mutes only objects already registered under "globalsound_m"; music started afterwards by
    /// _playMusic checks _isMusicOn instead.
    /// </summary>
    public static void _game_OffMusic() {
        _p_muteGameSound("globalsound_m", true);
    }
    public static void _game_OnMusic() {
        _p_muteGameSound("globalsound_m", false);
    }
    /// <summary>
    /// Applies _options_sound_volume to the sound group and, through _p_volumeGameSound, to the
    /// ambient source as well; 40 becomes 0.4.
    /// </summary>
    public static void _game_VolumeSound() {
        _p_volumeGameSound("globalsound_s", _options_sound_volume / 100f);
    }
    /// <summary>
    /// Applies _options_music_volume to every registered music object. A track still fading in
    /// through _p_FadeAudio gets its volume overwritten by that fade on the next frame until the
    /// fade ends.
    /// </summary>
    public static void _game_VolumeMusic() {
        _p_volumeGameSound("globalsound_m", _options_music_volume / 100f);
    }
    /// <summary>
    /// Cuts both volumes to a third, rounded down, after saving the current values in the _orig
    /// fields: 80 becomes 26 and 50 becomes 16. Calls must alternate with the _OFF method: a second
    /// call before _OFF overwrites the saved values with the already reduced ones, and _OFF would
    /// then restore 26 rather than 80.
    /// </summary>
    public static void _game_makeAllSoundAndMusicSomeQuietForBigWaveSoundAndReturnItAgain() {
        _options_music_volume_orig = _options_music_volume;
        _options_sound_volume_orig = _options_sound_volume;
        _options_music_volume = UnityEngine.Mathf.FloorToInt(_options_music_volume / 3f);
        _options_sound_volume = UnityEngine.Mathf.FloorToInt(_options_sound_volume / 3f);
        _p_volumeGameSound("globalsound_s", _options_sound_volume / 100f);
        _p_volumeGameSound("globalsound_m", _options_music_volume / 100f);
    }
    /// <summary>
    /// Restores the volumes saved by the reduce method and reapplies them to both groups. Run
    /// without a prior reduce it copies the _orig defaults of 0, which silences both groups.
    /// </summary>
    public static void _game_makeAllSoundAndMusicSomeQuietForBigWaveSoundAndReturnItAgain_OFF() {
        _options_music_volume = _options_music_volume_orig;
        _options_sound_volume = _options_sound_volume_orig;
        _p_volumeGameSound("globalsound_s", _options_sound_volume / 100f);
        _p_volumeGameSound("globalsound_m", _options_music_volume / 100f);
    }
    /// <summary>
    /// Sets mute on every AudioSource registered under wgroup. For "globalsound_s" it also mutes or
    /// unmutes _globalmapambient, which therefore must not be null. Destroyed objects compare equal
    /// to null under Unity's overloaded ==, so their entries are skipped rather than throwing.
    /// </summary>
    public static void _p_muteGameSound(string wgroup, bool isMute) {
        if (wgroup == "globalsound_s") {
            _globalmapambient.mute = isMute;
        }
        if (_globalDestroyer_groups.ContainsKey(wgroup)) {
            // The group value is read with as Hashtable, so a value of any other type becomes null
            // and the foreach throws NullReferenceException.
            foreach (System.Collections.DictionaryEntry entry in _globalDestroyer_groups[wgroup] as System.Collections.Hashtable) {
                var soundObject = entry.Value as UnityEngine.GameObject;
                if (soundObject != null) (soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).mute = isMute;
            }
        }
    }
    /// <summary>
    /// Reports whether any registered music object is currently playing, returning at the first one
    /// found; a missing group, or a group holding only destroyed objects, gives false.
    /// </summary>
    public static bool _p_CheckIfMusicPlaying() {
        if (_globalDestroyer_groups.ContainsKey("globalsound_m")) {
            foreach (System.Collections.DictionaryEntry entry in _globalDestroyer_groups[("globalsound_m")] as System.Collections.Hashtable) {
                var soundObject = entry.Value as UnityEngine.GameObject;
                if (soundObject != null)
                    if ((soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).isPlaying) return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Same walk as _p_muteGameSound but sets volume, which AudioSource expects between 0 and 1;
    /// the callers divide the 0 to 100 options by 100f first.
    /// </summary>
    public static void _p_volumeGameSound(string wgroup, float vol) {
        if (wgroup == "globalsound_s") {
            _globalmapambient.volume = vol;
        }
        if (_globalDestroyer_groups.ContainsKey(wgroup)) {
            foreach (System.Collections.DictionaryEntry entry in _globalDestroyer_groups[wgroup] as System.Collections.Hashtable) {
                var soundObject = entry.Value as UnityEngine.GameObject;
                if (soundObject != null) (soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume = vol;
            }
        }
    }
    /// <summary>
    /// Starts a 3.5-second fade-out for each registered music object, each ending in
    /// DestroyImmediate. The coroutines run on globalBus's c_DestroyController, so they carry on
    /// across frames independently of whoever called this.
    /// </summary>
    public static void _p_musicTakeSingle() {
        if (_globalDestroyer_groups.ContainsKey("globalsound_m")) {
            foreach (System.Collections.DictionaryEntry entry in _globalDestroyer_groups[("globalsound_m")] as System.Collections.Hashtable) {
                var soundObject = entry.Value as UnityEngine.GameObject;
                if (soundObject != null) (globalBus.GetComponent(typeof(c_DestroyController)) as c_DestroyController).StartCoroutine(_p_FadeAudio_destroy(3.5f, "FadeOut", soundObject));
            }
        }
    }
    /// <summary>
    /// Ramps volume linearly over about timer seconds and then destroys the object. i grows by
    /// deltaTime / timer each frame, so timer 3.5 adds about 0.286 per second, and the loop ends on
    /// the first frame i passes 1; Lerp clamps the last value to _end. Any fadeType other than
    /// "FadeIn" fades out. Both ends come from _options_music_volume read once at start, whichever
    /// group someobj is in, so later option changes don't alter a running fade. A timer of 0
    /// finishes after one frame.
    /// </summary>
    public static System.Collections.IEnumerator _p_FadeAudio_destroy(float timer, string fadeType, UnityEngine.GameObject someobj) {
        if (someobj != null) {
            float _start = fadeType == "FadeIn" ? 0 : (_options_music_volume / 100f);
            float _end = fadeType == "FadeIn" ? (_options_music_volume / 100f) : 0;
            float i = 0;
            float step = 1f / timer;
            while (i <= 1f) {
                i += step * UnityEngine.Time.deltaTime;
                if (someobj != null) (someobj.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume = UnityEngine.Mathf.Lerp(_start, _end, i);
                yield return null;
            }
            // DestroyImmediate removes the object at once instead of at frame end, so its group
            // entry compares equal to null on the very next walk.
            UnityEngine.Object.DestroyImmediate(someobj);
        }
    }
    /// <summary>
    /// Same ramp as _p_FadeAudio_destroy without destroying the object. _playMusic uses it with
    /// "FadeIn" over 4 seconds, taking a new track from 0 up to _options_music_volume / 100.
    /// </summary>
    public static System.Collections.IEnumerator _p_FadeAudio(float timer, string fadeType, UnityEngine.GameObject someobj) {
        if (someobj != null) {
            float _start = fadeType == "FadeIn" ? 0 : (_options_music_volume / 100f);
            float _end = fadeType == "FadeIn" ? (_options_music_volume / 100f) : 0;
            float i = 0;
            float step = 1f / timer;
            while (i <= 1f) {
                i += step * UnityEngine.Time.deltaTime;
                if (someobj != null) (someobj.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume = UnityEngine.Mathf.Lerp(_start, _end, i);
                yield return null;
            }
        }
    }
    /// <summary>
    /// Plays a named clip from gass as a UI sound attached to _walkerCamera. The object comes from
    /// the "sound_2d" prefab, is muted when _isSoundOn is false, restarts with Stop then Play, and
    /// is registered under "globalsound_s" so later mute and volume changes reach it. The
    /// "sound_ui_bigwave" clip takes the saved pre-reduction sound volume, so it keeps its full
    /// level while the reduce method has quieted everything else. Nothing here destroys the object
    /// after the clip ends.
    /// </summary>
    public static void _playUI(string whatsound) {
        if (_walkerCamera == null) return;
        if (whatsound == string.Empty) return;
        // Instantiate returns Object, so the cast to GameObject requires "sound_2d" in gass to be
        // a GameObject prefab, or it throws InvalidCastException.
        var _soundObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(gass.Load("sound_2d"), _walkerCamera.transform.position, UnityEngine.Quaternion.identity);
        _soundObject.transform.parent = _walkerCamera.transform;
        _soundObject.transform.localPosition = UnityEngine.Vector3.zero;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip = gass.Load(whatsound) as UnityEngine.AudioClip;
        // Muting depends on _isSoundOn at creation time; later changes to that flag don't reach
        // this object unless a mute helper runs over the group.
        if (!(_isSoundOn)) (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).mute = true;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume = whatsound == "sound_ui_bigwave" ? _options_sound_volume_orig / 100f : _options_sound_volume / 100f;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).Stop();
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).Play();
        // SendMessage passes a single argument, so the group name and the object travel together
        // in one two-element Array, group name first.
        globalBus.SendMessage("c_DestroyController_command_ADD_to_GROUP", new UnityScript.Lang.Array(new object[] {
            "globalsound_s",
            _soundObject
        }));
    }
    /// <summary>
    /// Like _playUI but attaches the sound to obj, so as a child it follows that object, and it
    /// always uses the live _options_sound_volume. A null obj or an empty clip name returns without
    /// creating anything. The sound joins "globalsound_s" just as UI sounds do.
    /// </summary>
    public static void _playSound(UnityEngine.GameObject obj, string whatsound) {
        if (obj == null) return;
        if (whatsound == string.Empty) return;
        var _soundObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(gass.Load("sound_2d"), obj.transform.position, UnityEngine.Quaternion.identity);
        _soundObject.transform.parent = obj.transform;
        _soundObject.transform.localPosition = UnityEngine.Vector3.zero;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip = gass.Load(whatsound) as UnityEngine.AudioClip;
        if (!(_isSoundOn)) (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).mute = true;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).volume = _options_sound_volume / 100f;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).Stop();
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).Play();
        globalBus.SendMessage("c_DestroyController_command_ADD_to_GROUP", new UnityScript.Lang.Array(new object[] {
            "globalsound_s",
            _soundObject
        }));
    }
    /// <summary>
    /// Starts a new music track on _walkerCamera: existing music fades out and is destroyed over
    /// 3.5 seconds while the new track fades in from 0 over 4 seconds. No volume is set before Play
    /// because the fade-in coroutine sets it from its first step, which runs as soon as
    /// StartCoroutine is called.
    /// </summary>
    public static void _playMusic(string whatsound) {
        if (_walkerCamera == null) return;
        if (whatsound == string.Empty) return;
        // Must run before this method registers its own object; otherwise the new track would be
        // found in "globalsound_m" and faded out along with the old ones.
        _p_musicTakeSingle();
        var _soundObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(gass.Load("sound_2d"), _walkerCamera.transform.position, UnityEngine.Quaternion.identity);
        _soundObject.transform.parent = _walkerCamera.transform;
        _soundObject.transform.localPosition = UnityEngine.Vector3.zero;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).clip = gass.Load(whatsound) as UnityEngine.AudioClip;
        if (!(_isMusicOn)) (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).mute = true;
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).Stop();
        (_soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource).Play();
        (globalBus.GetComponent(typeof(c_DestroyController)) as c_DestroyController).StartCoroutine(_p_FadeAudio(4, "FadeIn", _soundObject));
        globalBus.SendMessage("c_DestroyController_command_ADD_to_GROUP", new UnityScript.Lang.Array(new object[] {
            "globalsound_m",
            _soundObject
        }));
    }
    /// <summary>
    /// Tests a two-level path such as "towers|managenerator" with separator "|": true only if hash
    /// has the first segment and the value there is a Hashtable containing the second. Only the
    /// first character of separator is used and only the first two segments are checked, so "a|b|c"
    /// tests a and b. An empty separator throws, a path without the separator throws
    /// IndexOutOfRangeException once the first key exists, and a non-Hashtable value at the first
    /// key throws NullReferenceException.
    /// </summary>
    public static bool _containskeys(System.Collections.Hashtable hash, string keys, string separator) {
        var spl = keys.Split(separator[0]);
        if (hash.ContainsKey(spl[0])) {
            if ((hash[spl[0]] as System.Collections.Hashtable).ContainsKey(spl[1])) {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Reads the value at a two-level path with the same splitting as _containskeys but no checks:
    /// a missing first key throws NullReferenceException, while a missing second key returns null.
    /// Call _containskeys first when either key may be absent. The DuckTyped attribute marks the
    /// object result for duck-typed use by Boo callers.
    /// </summary>
    [Boo.Lang.DuckTyped()]
    public static object _getValueByKeys(System.Collections.Hashtable hash, string keys, string separator) {
        var spl = keys.Split(separator[0]);
        return (hash[spl[0]] as System.Collections.Hashtable)[spl[1]];
    }
    /// <summary>
    /// Rolls a critical hit with a chance that depends on remaining life: above half of npcLifeMax
    /// uses chI, at or below half uses chH. Random.Range(0, 100) with ints returns 0 to 99, so a
    /// chance of 25 succeeds on 25 of the 100 values. Chances of 100 or more always hit and 0 or
    /// less never do.
    /// </summary>
    public static bool _calculateCritHit(float chH, float chI, int npcLife, int npcLifeMax) {
        // npcLifeMax / 2f is float division: with max 100, life 51 uses chI and life 50 uses chH;
        // with an odd max of 101 the threshold is 50.5, so 51 already counts as above half.
        if (npcLife > npcLifeMax / 2f) {
            if (UnityEngine.Random.Range(0, 100) < chI) {
                return true;
            }
        } else {
            if (UnityEngine.Random.Range(0, 100) < chH) {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Returns num raised by percent percent: 200 with 15 gives 230, and a negative percent lowers
    /// it, so 200 with -50 gives 100.
    /// </summary>
    public static float addPercentOfNumber(float num, float percent) {
        return num + num * percent / 100f;
    }
    /// <summary>
    /// The cast truncates toward zero: damage 47 with the 20 percent bonus is 56.4, returned as 56.
    /// The multiplication happens in float because the bonus field is a float.
    /// </summary>
    public static int addDamageBonusFromDrummer(int damage) {
        if (_drummersLive.length <= 0) {
            return damage;
        } else {
            return ((int)(damage + damage * _drummerDamagePercentBonus / 100));
        }
    }
    /// <summary>
    /// Removes _absorbDamagePercent_spellmagicbarrier percent of damage while the barrier flag is
    /// set; with 30, damage 47 becomes 32.9 and the cast gives 32. A percentage above 100 yields
    /// negative damage.
    /// </summary>
    public static int absorbDamageForSpellMagicBarrier(int damage) {
        if (!(_isSpellMagicbarrier)) {
            return damage;
        } else {
            return ((int)(damage - damage * _absorbDamagePercent_spellmagicbarrier / 100));
        }
    }
    /// <summary>
    /// Adds _increaseDamagePercent_spellcalltoarms percent while the flag is set; with 50, damage
    /// 47 becomes 70.5, truncated to 70. Combined with the drummer bonus, the order of calls
    /// matters through truncation: with 20 and 50, damage 45 gives 54 then 81, but 67 then 80 the
    /// other way round.
    /// </summary>
    public static int increaseDamageForSpellCallToArms(int damage) {
        if (!(_isSpellCalltoarms)) {
            return damage;
        } else {
            return ((int)(damage + damage * _increaseDamagePercent_spellcalltoarms / 100));
        }
    }
    /// <summary>
    /// Each call creates a new empty GameObject in the active scene and returns it; the object
    /// stays there until the caller destroys it.
    /// </summary>
    public static UnityEngine.GameObject testDrawTileUnderNpc(int rr, int cc) {
        return new UnityEngine.GameObject();
    }
    /// <summary>
    /// Maps a world x to a grid column. 48 / 12 is integer division giving 4, so cells are 4 units
    /// wide. Cell 0 covers x above 39 up to 43, and each step toward smaller x adds one: x 41 gives
    /// floor(9 - 34 / 4) = floor(0.5) = 0, and x 29 gives floor(3.5) = 3. isOffset moves the
    /// boundaries 2 units toward smaller x. The result isn't clamped, so positions off the grid
    /// give negative or large numbers.
    /// </summary>
    public static int getCellByVector3(UnityEngine.Vector3 pos, bool isOffset) {
        return UnityEngine.Mathf.FloorToInt(9 - (pos.x - 7 + (isOffset ? 2 : 0)) / (48 / 12));
    }
    /// <summary>
    /// Maps a world z to a grid row with the same 4-unit size; 60 / 12 is integer division giving
    /// 5. Row 0 covers z above 21 up to 25 and rows grow toward smaller z: z 23 gives floor(5 - 18
    /// / 4) = floor(0.5) = 0, and z 15 gives floor(2.5) = 2. isOffset moves the boundaries 2 units
    /// toward smaller z, and the result isn't clamped either.
    /// </summary>
    public static int getRowByVector3(UnityEngine.Vector3 pos, bool isOffset) {
        return UnityEngine.Mathf.FloorToInt(5 - (pos.z - (60 / 12) + (isOffset ? 2 : 0)) / (48 / 12));
    }
    /// <summary>
    /// Start point of row r at x 48, seven units past the centre of cell 0 at x 41, with the row's
    /// centre z of 23 - 4r; row 2 starts at (48, 0, 15).
    /// </summary>
    public static UnityEngine.Vector3 getStartVector3OfRow(int r) {
        return new UnityEngine.Vector3((48 / 12) * 12, 0, 23 - r * (48 / 12));
    }
    /// <summary>
    /// Centre of tile (r, c): x is 41 - 4c and z is 23 - 4r, the midpoints that getCellByVector3
    /// and getRowByVector3 map back to c and r without offset. Tile (1, 2) is at (33, 0, 19), which
    /// maps back to cell 2 and row 1.
    /// </summary>
    public static UnityEngine.Vector3 getVector3OfTileByRowCol(int r, int c, bool isOffsetR, bool isOffsetC) {
        return new UnityEngine.Vector3((48 / 12) * 12 - 7 - c * (48 / 12), 0, 23 - r * (48 / 12));
    }
    /// <summary>
    /// Returns false when the point lies in any of three fixed screen rectangles and true
    /// otherwise: a 40 by 120 strip on the right edge starting at half the screen height, and two
    /// 146 by 73 boxes 5 and 83 pixels from the top, each 151 pixels in from the right. On a 1024
    /// by 768 screen the strip spans x 984 to 1024 and y 384 to 504. Rect.Contains with a Vector3
    /// uses only x and y.
    /// </summary>
    public static bool notInterfaceOnGlobalMap(UnityEngine.Vector3 mv) {
        if (!(new UnityEngine.Rect((UnityEngine.Screen.width - 40), UnityEngine.Screen.height / 2, 40, 120).Contains(mv))) {
            if (!(new UnityEngine.Rect(UnityEngine.Screen.width - 151, 5, 146, 73).Contains(mv))) {
                if (!(new UnityEngine.Rect(UnityEngine.Screen.width - 151, 83, 146, 73).Contains(mv))) {
                    return true;
                }
            }
        }
        return false;
    }
    public static bool notInterface(UnityEngine.Vector3 mv) {
        return true;
    }
    public static bool isPointInRect(UnityEngine.Rect place, UnityEngine.Vector2 mv) {
        if (place.Contains(mv)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Draws a GUI.Box 20 pixels beyond every screen edge with the current skin and no text, so the
    /// box's edges fall off screen; like other GUI calls it only works while OnGUI runs.
    /// </summary>
    public static void setBlackSquareOnScreen() {
        UnityEngine.GUI.Box(new UnityEngine.Rect(-20, -20, (UnityEngine.Screen.width + 40), (UnityEngine.Screen.height + 40)), string.Empty);
    }
    /// <summary>
    /// Draws an outlined label: the shadow style is drawn eight times, one pixel off in each
    /// straight and diagonal direction, then the front style at the given position. The front label
    /// comes last so it sits on top; drawing it earlier would let the outline copies cover the
    /// text.
    /// </summary>
    public static void GUILabelStroke(UnityEngine.Rect rct, string stext, UnityEngine.GUIStyle shadow, UnityEngine.GUIStyle front) {
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x, rct.y + 1, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x + 1, rct.y, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x, rct.y - 1, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x - 1, rct.y, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x + 1, rct.y + 1, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x - 1, rct.y - 1, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x - 1, rct.y + 1, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x + 1, rct.y - 1, rct.width, rct.height), stext, shadow);
        UnityEngine.GUI.Label(new UnityEngine.Rect(rct.x, rct.y, rct.width, rct.height), stext, front);
    }
    /// <summary>
    /// Styles are cached by image name and size, so the same image at another size gets its own
    /// style. The texture comes from the gass bundle, which must be loaded first.
    /// </summary>
    public static UnityEngine.GUIStyle generate_CommonStyles(string img, int sideW, int sideH) {
        // For image "btn" at 64 by 32 the key is "btn|64x32", so the same image at 32 by 32 gets a
        // separate entry.
        string _styleKey = img + "|" + sideW + "x" + sideH;
        if (!(_commonStyles_store.ContainsKey(_styleKey))) {
            var _style = new UnityEngine.GUIStyle();
            _style.stretchWidth = false;
            _style.fixedWidth = sideW;
            _style.fixedHeight = sideH;
            // A name missing from gass leaves background null, and that style is still cached
            // under its key, so later calls return the same empty style.
            _style.normal.background = gass.Load(img) as UnityEngine.Texture2D;
            _commonStyles_store.Add(_styleKey, _style);
        }
        return (_commonStyles_store[(_styleKey)] as UnityEngine.GUIStyle);
    }
    /// <summary>
    /// Square shortcut: icon "x" at side 32 shares the cache entry "x|32x32" with
    /// getCommonImgStyle("x", 32, 32).
    /// </summary>
    public static UnityEngine.GUIStyle getCommonIconStyle(string icon, int side) {
        return generate_CommonStyles(icon, side, side);
    }
    public static UnityEngine.GUIStyle getCommonImgStyle(string img, int sideW, int sideH) {
        return generate_CommonStyles(img, sideW, sideH);
    }
    /// <summary>
    /// Depth-first search below root for the first descendant named findObjName; root itself is
    /// never compared. Each child's name is checked before its own children, and a whole subtree is
    /// searched before the next sibling, so a match deep under an earlier child wins over a direct
    /// later child. Returns null when nothing matches; names must be equal exactly, including case.
    /// </summary>
    public static UnityEngine.GameObject TraverseHierarchy(UnityEngine.Transform root, string findObjName) {
        System.Collections.IEnumerator children = root.GetEnumerator();
        while (children.MoveNext()) {
            UnityEngine.Transform c = (UnityEngine.Transform)children.Current;
            if (findObjName == c.name) {
                return c.gameObject;
            }
            var _gameObject = TraverseHierarchy(c, findObjName);
            if (_gameObject != null) {
                return _gameObject;
            }
        }
        return null;
    }
    /// <summary>
    /// Turns off emission on every legacy ParticleEmitter below root, at any depth; root's own
    /// emitter is left as it is. Setting emit to false stops new particles without destroying the
    /// emitter or its object.
    /// </summary>
    public static void TurnOffEmittersHierarchy(UnityEngine.Transform root) {
        System.Collections.IEnumerator children = root.GetEnumerator();
        while (children.MoveNext()) {
            UnityEngine.Transform c = (UnityEngine.Transform)children.Current;
            if (c != null && c.gameObject != null) {
                var _emitter = c.gameObject.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
                if (_emitter != null) {
                    _emitter.emit = false;
                }
                TurnOffEmittersHierarchy(c);
            }
        }
    }
    /// <summary>
    /// Schedules destruction dtime seconds from now; a null object is ignored.
    /// </summary>
    public static void WaiterDestroyer(UnityEngine.GameObject someObj, float dtime) {
        if (someObj != null) {
            UnityEngine.Object.Destroy(someObj, dtime);
        }
    }
    /// <summary>
    /// Sinks someObj 6 units straight down over dtime seconds with a linear iTween move, then
    /// destroys it one second after the move ends. The x and z arguments repeat the current
    /// position so only y changes. someObj must not be null, since its position is read while
    /// building the move arguments.
    /// </summary>
    public static void AnimationDeathWaiterDestroyer(UnityEngine.GameObject someObj, float dtime) {
        System.Collections.Hashtable moveArgs = new Boo.Lang.Hash();
        moveArgs.Add("x", someObj.transform.position.x);
        moveArgs.Add("y", someObj.transform.position.y - 6);
        moveArgs.Add("z", someObj.transform.position.z);
        moveArgs.Add("time", dtime);
        moveArgs.Add("delay", 0);
        moveArgs.Add("easetype", "linear");
        iTween.MoveTo(someObj, moveArgs);
        if (someObj != null) {
            UnityEngine.Object.Destroy(someObj, (dtime + 1));
        }
    }
    /// <summary>
    /// Formats a duration with two-digit fields. For example, 3725 seconds with ":" gives
    /// "01:02:05". Days appear only when above zero, so 90061 seconds gives "01:01:01:01". With
    /// isJustMinutes, days and hours are folded into the minutes, so 3725 gives "62:05".
    /// </summary>
    public static string seconds2DHMS(int nSeconds, string sep, bool isJustMinutes) {
        var stamp = new UnityScript.Lang.Array();
        // Negative input truncates toward zero and yields "0-"-style fields.
        System.Int32 nDays = nSeconds / 86400;
        nSeconds = nSeconds % 86400;
        System.Int32 nHours = nSeconds / 3600;
        nSeconds = nSeconds % 3600;
        // In minute mode days and hours fold in: 90061 seconds is 1 day, 1 hour, 1 minute and 1
        // second, so minutes become 1 + 25 * 60 = 1501 and the result is "1501:01". Fields of 10
        // or more print as they are, so minutes can exceed two digits.
        System.Int32 nMinutes = nSeconds / 60 + (isJustMinutes ? (nDays * 24 + nHours) * 60 : 0);
        nSeconds = nSeconds % 60;
        // Hours are always pushed outside minute mode, even when zero, so 65 seconds gives
        // "00:01:05".
        if (!(isJustMinutes)) {
            if (nDays > 0) {
                stamp.Push(nDays >= 10 ? nDays.ToString() : "0" + nDays.ToString());
            }
            stamp.Push(nHours >= 10 ? nHours.ToString() : "0" + nHours.ToString());
        }
        stamp.Push(nMinutes >= 10 ? nMinutes.ToString() : "0" + nMinutes.ToString());
        stamp.Push(nSeconds >= 10 ? nSeconds.ToString() : "0" + nSeconds.ToString());
        return stamp.Join(sep);
    }
    /// <summary>
    /// Counts entries by walking the enumerator, giving the same number as Hashtable.Count, in time
    /// proportional to the size.
    /// </summary>
    public static int getHashLength(System.Collections.Hashtable hh) {
        System.Int32 totalCount = 0;
        System.Collections.IEnumerator entries = hh.GetEnumerator();
        while (entries.MoveNext()) {
            totalCount += 1;
        }
        return totalCount;
    }
    /// <summary>
    /// Draws one frame of a sprite sheet and advances the animation. helper carries the state: x is
    /// the frame index and y the seconds left on it. Vector2 is a struct passed by value, so the
    /// caller must store the returned value and pass it back next frame, or the animation never
    /// moves. Frames run row by row with cols per row; frame 7 with 4 cols is row 1, column 3. Only
    /// one frame advances per call, however large deltaTime is.
    /// </summary>
    public static UnityEngine.Vector2 GUIAniTexture(UnityEngine.Rect r, UnityEngine.Texture img, int frameCount, int cols, float rate, UnityEngine.Vector2 helper, bool oneShot) {
        helper.y -= UnityEngine.Time.deltaTime;
        // !(y > 0) also catches exactly zero, so a rate of 0 advances one frame on every call.
        if (!(helper.y > 0)) {
            helper.y = rate;
            helper.x++;
            // Looping wraps x to 0 after the last frame; with oneShot x keeps counting past
            // frameCount - 1 every rate seconds.
            if (!(helper.x < frameCount) && !(oneShot)) {
                helper.x = 0;
            }
        }
        int row = UnityEngine.Mathf.FloorToInt(helper.x) / cols;
        int col = UnityEngine.Mathf.FloorToInt(helper.x) - row * cols;
        UnityEngine.GUI.BeginGroup(r);
        // The group clips drawing to r and the sheet is drawn at full pixel size shifted up and
        // left, so each frame must be exactly r.width by r.height in the sheet for the right frame
        // to land in the window.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(-col * r.width, -row * r.height, img.width, img.height), img);
        UnityEngine.GUI.EndGroup();
        return helper;
    }
    /// <summary>
    /// Writes a flat JSON object. Each value is written as its JSON type, so numbers and booleans
    /// that sjread gave stay numbers and booleans. Keys come out in Hashtable order, which is not
    /// the insertion order.
    /// </summary>
    public static string sj(System.Collections.Hashtable ht) {
        var sb = new System.Text.StringBuilder();
        var writer = new LitJson.JsonWriter(sb);
        writer.WriteObjectStart();
        System.Collections.IEnumerator entries = ht.GetEnumerator();
        while (entries.MoveNext()) {
            var pair = (System.Collections.DictionaryEntry)entries.Current;
            // Keys are read with as string, so a key of any other type is passed on as null.
            writer.WritePropertyName(pair.Key as string);
            // Passing the shared writer makes JsonMapper append the value directly after the
            // property name, nested objects and arrays included.
            LitJson.JsonMapper.ToJson(pair.Value, writer);
        }
        writer.WriteObjectEnd();
        return sb.ToString();
    }
    /// <summary>
    /// Same output as sj wrapped in square brackets, giving a one-element JSON array such as
    /// [{"a":1}], a layout sjread reads back into an Array holding one Hashtable.
    /// </summary>
    public static string sjplus(System.Collections.Hashtable ht) {
        var sb = new System.Text.StringBuilder();
        var writer = new LitJson.JsonWriter(sb);
        writer.WriteObjectStart();
        System.Collections.IEnumerator entries = ht.GetEnumerator();
        while (entries.MoveNext()) {
            var pair = (System.Collections.DictionaryEntry)entries.Current;
            writer.WritePropertyName(pair.Key as string);
            LitJson.JsonMapper.ToJson(pair.Value, writer);
        }
        writer.WriteObjectEnd();
        return "[" + sb.ToString() + "]";
    }
    /// <summary>
    /// Reads JSON into an Array with one Hashtable per closing brace met, in document order, so
    /// [{"a":1},{"b":2}] gives two tables. Each property takes the value of the single token after
    /// its name, which fits flat objects of numbers, strings, booleans and nulls. A key repeated
    /// inside one object makes Hashtable.Add throw ArgumentException.
    /// </summary>
    public static UnityScript.Lang.Array sjread(string str) {
        var hashes = new UnityScript.Lang.Array();
        var reader = new LitJson.JsonReader(str);
        var lastValue = new System.Collections.Hashtable();
        while (reader.Read()) {
            if (reader.Token == LitJson.JsonToken.ObjectEnd) {
                // The finished object is copied into a fresh table before lastValue is cleared;
                // pushing lastValue itself and then clearing it would leave an empty table in the
                // result.
                var createHashTable = new System.Collections.Hashtable();
                System.Collections.IEnumerator entries = lastValue.GetEnumerator();
                while (entries.MoveNext()) {
                    var kvp = ((System.Collections.DictionaryEntry)entries.Current);
                    createHashTable[kvp.Key] = kvp.Value;
                }
                hashes.Push(createHashTable);
                lastValue.Clear();
                lastValue = new System.Collections.Hashtable();
                continue;
            }
            if (reader.Token == LitJson.JsonToken.PropertyName) {
                var key = (string)reader.Value;
                // Advances to the value token; reader.Value then holds it as the type LitJson
                // read, so numbers and booleans are not turned into strings.
                reader.Read();
                lastValue.Add(key, reader.Value);
            }
        }
        return hashes;
    }
    /// <summary>
    /// Shallow copy: keys and values are the same references, so changing an inner Hashtable or
    /// Array through the copy also changes it in the source. Only the outer table is new.
    /// </summary>
    public static System.Collections.Hashtable cloneHashtable(System.Collections.Hashtable wantclone) {
        var _ht = new System.Collections.Hashtable();
        System.Collections.IEnumerator entries = wantclone.GetEnumerator();
        while (entries.MoveNext()) {
            var _entry = ((System.Collections.DictionaryEntry)entries.Current);
            _ht.Add((_entry).Key, (_entry).Value);
        }
        return _ht;
    }
    /// <summary>
    /// Merges wantconcat into original in place, overwriting on equal keys and adding the rest;
    /// wantconcat is not changed. Merging {"b":3,"c":4} into {"a":1,"b":2} gives
    /// {"a":1,"b":3,"c":4}. Values are shared, not copied.
    /// </summary>
    public static void concatHashtable(System.Collections.Hashtable original, System.Collections.Hashtable wantconcat) {
        System.Collections.IEnumerator entries = wantconcat.GetEnumerator();
        while (entries.MoveNext()) {
            var _entry = ((System.Collections.DictionaryEntry)entries.Current);
            if (original.ContainsKey((_entry).Key)) {
                original[(_entry).Key] = (_entry).Value;
            } else {
                original.Add((_entry).Key, (_entry).Value);
            }
        }
    }
    /// <summary>
    /// Disables every Renderer on one and its children, leaving the objects active so their scripts
    /// and colliders keep running. GetComponentsInChildren without the includeInactive flag skips
    /// inactive children, so their renderers keep their state.
    /// </summary>
    public static void setGameObjectInvisible(UnityEngine.GameObject one) {
        var childRenderers = one.GetComponentsInChildren(typeof(UnityEngine.Renderer));
        System.Collections.IEnumerator renderers = childRenderers.GetEnumerator();
        while (renderers.MoveNext()) {
            var p = (UnityEngine.Renderer)renderers.Current;
            p.enabled = false;
        }
    }
    /// <summary>
    /// Re-enables the same set of renderers, including any that were disabled for another reason.
    /// </summary>
    public static void setGameObjectVisible(UnityEngine.GameObject one) {
        var childRenderers = one.GetComponentsInChildren(typeof(UnityEngine.Renderer));
        System.Collections.IEnumerator renderers = childRenderers.GetEnumerator();
        while (renderers.MoveNext()) {
            var p = (UnityEngine.Renderer)renderers.Current;
            p.enabled = true;
        }
    }
    /// <summary>
    /// Encodes a level number as (lvl * lvl + 5) * 2 + 4, so level 3 becomes 32 and level 10
    /// becomes 214. Squaring loses the sign, and in the default unchecked int arithmetic levels
    /// above 32767 wrap around.
    /// </summary>
    public static int _cryptLevel(int lvl) {
        return (lvl * lvl + 5) * 2 + 4;
    }
    /// <summary>
    /// Inverts _cryptLevel: 32 gives 28 / 2 - 5 = 9 and a square root of 3. The division is integer
    /// and the root is truncated, so a value not produced by _cryptLevel still returns a number: 40
    /// gives sqrt(13), truncated to 3. A negative level comes back as its absolute value.
    /// </summary>
    public static int _uncryptLevel(int crypt) {
        return (int)UnityEngine.Mathf.Sqrt((crypt - 4) / 2 - 5);
    }
    /// <summary>
    /// Builds the input by joining somekey, "ab", somevalue, the device's unique identifier, "cd"
    /// and somevalue again, then passes it to CommonUtils.Md5. Because the identifier is part of
    /// the input, the same key and value produce a different input on each device.
    /// </summary>
    public static string _calculateSecuritySigning(string somekey, string somevalue) {
        return CommonUtils.Md5(somekey + "ab" + somevalue + UnityEngine.SystemInfo.deviceUniqueIdentifier + "cd" + somevalue);
    }
    public static void _generateSecuritySignings(string somekey, string somevalue) {
        string calculateHash = _calculateSecuritySigning(somekey, somevalue);
        if (_security_hash.ContainsKey(somekey + "@hash"))
            _security_hash[somekey + "@hash"] = calculateHash;
        else
            _security_hash.Add(somekey + "@hash", calculateHash);
    }
    /// <summary>
    /// Returns the stored signature for somekey, or the empty string when none has been generated
    /// for it.
    /// </summary>
    public static string _getSecuritySigning(string somekey) {
        if (_security_hash.ContainsKey(somekey + "@hash")) {
            return _security_hash[somekey + "@hash"] as System.String;
        }
        return string.Empty;
    }
}
