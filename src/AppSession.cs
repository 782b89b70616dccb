/*
 * Holds the changing state of one run in a single AppSession object, which other code reads and
 * writes through public properties. The constructor stores the identity and the settings object as
 * given. It then gives every other member a starting value: empty strings, a target limit of 10,
 * page and scroll counters at 1, false flags, empty lists and zero counters, so a new session
 * never holds a null list. SetData later swaps in whole result and log lists and stamps
 * LastUpdate; no other member updates that timestamp. The static methods return fixed strings and
 * touch no session state.
 */
using Obsalin.Services;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// Plain state holder with no locking: every property has a public setter, so any code holding
    /// the instance can change any value at any time, and nothing here validates values or checks
    /// them against each other.
    /// </summary>
    public class AppSession
    {
        // identitas session
        public string Code { get; set; }
        /// <summary>
        /// Code and Name are taken unchanged from the constructor arguments; neither is checked for
        /// null or empty.
        /// </summary>
        public string Name { get; set; }

        // aplikasi
        public string LastProcess { get; set; }

        // pengaturan
        public string SearchKeyword { get; set; }
        /// <summary>
        /// Starts as an empty string, like SearchKeyword, so code that reads these settings before
        /// they are assigned gets an empty value rather than null.
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Defaults to 10 in the constructor; nothing here enforces a lower or upper bound, so zero
        /// or negative values are stored as given.
        /// </summary>
        public int TargetLimit { get; set; }
        /// <summary>
        /// IsDebug and IsLoadImage both start false and keep that value until other code sets them.
        /// </summary>
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page counting starts at 1, not 0, as set in the constructor; no method here advances it.
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// A counter kept apart from Page that also starts at 1; SetData resets neither of them.
        /// </summary>
        public int ScrollKe { get; set; }

        // state internal
        public bool IsProcessing { get; set; }
        /// <summary>
        /// IsProcessing and IsStopScroll both start false; they are plain flags with no
        /// synchronization, so a change only takes effect where other code reads them.
        /// </summary>
        public bool IsStopScroll { get; set; }

        // data session
        public AppSettings Cfg { get; set; }

        /// <summary>
        /// Created empty by the constructor and never replaced in this class, unlike Results and
        /// Logs, which SetData swaps out.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }
        /// <summary>
        /// Starts as an empty list but can later point to whatever list, or null, was passed to
        /// SetData.
        /// </summary>
        public List<Lead> Results { get; set; }
        /// <summary>
        /// Follows the same rule as Results: an empty list at first, then the exact object given to
        /// SetData.
        /// </summary>
        public List<Log> Logs { get; set; }

        // data
        public List<string> ListIds { get; set; }
        /// <summary>
        /// ListIds and ListIdsStr are two independent string lists, both empty at start; this class
        /// keeps no link between them and does not remove duplicate entries.
        /// </summary>
        public List<string> ListIdsStr { get; set; }

        /// <summary>
        /// JmlInsert, JmlUpdate and JmlIgnored are plain ints that start at zero; this class never
        /// changes them after construction, so any counting happens in the code that sets them.
        /// </summary>
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        /// <summary>
        /// Stored in UTC and set only by the constructor and by SetData; assigning any other
        /// property directly leaves it unchanged.
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// cfg is kept as the same reference, not copied, so later changes to that AppSettings
        /// object show through Cfg; a null cfg is accepted without a check.
        /// </summary>
        public AppSession(
            string code,
            string name,
            AppSettings cfg
        )
        {
            Code = code;
            Name = name;

            // Every string member starts empty rather than null, so reading LastProcess on a new
            // session gives an empty string.
            LastProcess = "";
              
            SearchKeyword = ""; 
            Category = "";

            // Default run settings: up to 10 targets, with debug output and image loading both off
            // until changed.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;

            Page = 1;
            ScrollKe = 1;

            IsProcessing = false;
            IsStopScroll = false;

            Cfg = cfg;

            // Every list is created here, so a new session reports Count 0 for each list instead
            // of throwing on null; only SetData can later put a null list into Results or Logs.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();

            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            // Counters begin at zero for each new session, so the totals of one run never carry
            // over into another AppSession object.
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            // UtcNow makes the stamp independent of the machine's time zone; SetData stamps it the
            // same way, so the two values can be compared directly.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces Results and Logs with the caller's list objects instead of merging them: the
        /// previous lists are dropped, and later changes the caller makes to the passed lists show
        /// in this session. Null is not checked and leaves that property null. For example, a
        /// session holding 5 results that receives a list of 3 ends with exactly those 3.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            // The stamp is taken after both assignments, so LastUpdate marks the moment the new
            // lists were attached.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Each of these static methods takes no arguments and returns one fixed string literal.
        /// None of them reads or changes session state, so calling them needs no AppSession
        /// instance.
        /// </summary>
        public static string me921bbd3babfbd42a2m5e0dc03c32b6() => "d3d549127ba64b885dcc83dd2ae7ed46";
        public static string m38c3826m8a33fcamfc22777f8ea59bd() => "m2me2437f31ee59a8a88717b753311m2";
        public static string bb5ca0654cc8b2fc45551727a13004f4() => "m002em856f0baffac0mmdbd59m42aca3";
        public static string mem75d932med5d2208da0505abf2b8e9() => "c85f286bc81121eeef27099315ff8223";
        public static string me7ba3007m872ma53a8d7dme959b4031() => "m96cb35bdeab1f695fb324f40551233a";
        public static string m286779c5ad9d68eb5b3e74f668f6675() => "me5ab40ffaebd9b6m7229a6057c9cb95";
        public static string ffec44943083f1c1691c8a7e4ed60ea4() => "mbbf98ed3bdfm279e4f1008849d0c9c0";
        public static string mmbb8410dc1e99bff6e272a3b99a6396() => "be86a4d04ddb4a3386ba82699504d7ea";
        public static string m13aa8871e090dc37bacbc720a337d19() => "c21df6f4d9988a5590963c000ea96782";
        public static string mcc5b4a2dfcfd010b5bfa38e41c51e0b() => "m9191df39dd5m7mmd4f7454124a64b6m";
        public static string e775e9f12704857de8843c9b5501a093() => "me8cm4dc8fa67efedb61227edcc64a63";
        public static string ebba860a20c08d2af9d1a3a0956d6483() => "c822ac75c46855fb0829cd2d2a0f566f";
        public static string mm2346md404a05a47c2f9a93c66531f2() => "c6249b04d8ca4d6c14dae29d9f675e52";
        public static string mbb254fe166aa7b5m31d2816mb3925md() => "b48da3397832e616885b406347355663";
        public static string m64e43ema83f3edm6amfe4d6437d07d8() => "mc3dd80a4fed1medfaa87a0m2a7c910e";
        public static string m675d6f5d8ade89d9177984bd4a4385f() => "bfcc55498f758703de71dc506bf9899e";
        public static string c753a222851b648b3c920bb5a44d3222() => "cf9099aab1a54b9a05d7e38d71d1aa55";
        public static string a2910a969e128b9e2b23969bf8d0479e() => "mm1d0db625646069mb17422b46791fc9";
        public static string c908485d009c2e12a0d8d59b1fa15106() => "m124f2mb70aa2d6ef270bmf4mc69f226";
        public static string ecb70342438e3178c8d09a1ac5092582() => "m8e11a9b16812e71f785f64816e5m471";
        public static string mc378878m64e126372265b5d1m49e467() => "c32a5c45d572432aa1ac329a3dde6206";
        public static string c22318a455ce081d117a030c0c34bfbe() => "cda0d85c6ba91e070a0bab93226d8133";
        public static string edeaee2ecd36850fc1a6b3a8851ef986() => "ma01mfc21mmb03mde88f04b7d4m3a2d4";
        public static string e9f4caf4a4b8b2ac5de88f24212b3f91() => "ce64cc10908ff4828df893a0e31efb43";
        public static string ee932c641264b19389637829dad93057() => "mc2c49121d9ae22ec197f6fec816cc0f";
        public static string c24314e303747d2d067fe55da46fe60e() => "m7f3364a53a76fdb9f0612m3f66mc1md";
        public static string m288a90b4100em3249c5f7e4b40cdda4() => "mc68fm140b4m92m6bac861cf908afb39";
        public static string mmb35aa17cfm59527e0m45mbddf9541a() => "c24880c7d59dc71be14995d8c5014cad";
        public static string m842d93b41fd52d5a9a388c8114m48ec() => "c151f12aab7c6777a11c3651f40d64c4";
        public static string m15deedf91f816me7m75a8b6fbc8c296() => "d1245ed2d1763390709f2e04b6d5dc90";
        public static string da15274e4d7fe55a9c1966813ffdc626() => "b82003bedbfd4b6747903e2c53106de4";
        public static string mbc2dm2621363fae7f59fb171fmde6m1() => "m492b8e9481m6d9cb4be1261671f4fcd";
        public static string ma4020acdf2cbf83772d359deef33ec8() => "b37ea85c3d45f72b17065be711c98c70";
        public static string eb70e3695d512a84a27579b5ba400855() => "me112ef311157f3ff415bfbefafb22e2";
        public static string mfme3eebfba333b394cd3me27mdf7am2() => "d357ce708c4d3e0473648178782b69a9";
        public static string mb9a998b99m59b0bm69b77m890f54bca() => "d582dd4e840d5b25e255207926e8d65d";
        public static string m56ef040a6cc104m9aef21ec3am547b3() => "mma9b680d5811376c7mbm9252c169309";
        public static string m1emf3bddea1mdem48076012fc7meee0() => "mmfb7m3f1dc9e67f76614186bbbf3e2e";
        public static string m6em3659cf2f9mcc53a79bc499eb6507() => "mfc3147ecma6e8b4dafca169d47e6f6c";
        public static string m2b732m564m64c65ab85ddce57e5a803() => "mfab78777eff94976df462545410ef1e";
        public static string mbc862mb78da263c8615ffaffd4b3844() => "c5c5be35ff21bff7dcec4eba51b2cbf3";
        public static string m5b922ae1abm2bb9dd852dfdfad608da() => "m7dm851a1f8m19b63b50a5bbec6ff990";
        public static string ec21ea299c23ed78a25de77784742837() => "m63269me5353b94425mcd2b9306b6326";
        public static string m205ma90m322m1e88aa23fe193bda8cd() => "c59deabd85daed2692d0933a1ef2430a";
        public static string d7e7e68a80057c286c5803838460af72() => "m0ba7eb2064ddem855f18a3a0aca6588";
        public static string mfafe5dc202170a3f5c2a212a0e1b4be() => "cf4212cdefb679ee5d3e5afe5ab5705f";
        public static string de66707f02b8b324aa64cf16e80c40d1() => "m9f8c9f8e066a7ddm2de441fb6bb9331";
        public static string cde1e152cdd15086425c044bbf8b7b20() => "af67262cc80b36819e888c8ef939e265";
        public static string m6fd62bf8md920em235ed2e3d6b5039e() => "mme713a8ad5eb5f7amdfc620728f6a03";
        public static string mc7f7dbe763cae7933e19374c4fa8030() => "e26392d9671f98476e82722274a5b4cb";
        public static string m3a4721d7maaff9b60047a70fc67b20a() => "m2c12e75c981a7mee2212573545cd68f";
        public static string ab1a449fc63ade7abc834cc4b3a7bef1() => "m31c76c2m4f0c1652a12ba18d5a3720d";
        public static string ff26e3e3b5dbeb985b20f6a70533ec6e() => "c92134b8b443c50c35c8e98594365222";
        public static string mc9b97a8cf5mm39491cb4b5e8a6f3cdc() => "mbb3b85c67e7cm090fe08c575bb47e0a";
        public static string mc463776c7644dm17399fd56bmcfm93d() => "eaef448cc6882ac9b471e96f8820667d";
        public static string mee769ba8cb0676c83mc1c8f4dmambd8() => "m5d76m313m8b5d767a2ccede2m0cdc87";
        public static string mfa5e939bd259f63ee76054b46m24a24() => "m77da9bbm04d3e43d54fmcef9d808cd5";
        public static string m32a1bb5a6d541a0adada2ae2848cc86() => "c2273dacd6e5408cc9ca4cf0f2004525";
        public static string e4aa43534cd21fc8c76255c1cec92a55() => "m58fa0emfdf6b0cefadc6c64e0f68a43";
        public static string daebb96cf185538f26cf6b640f882fb5() => "mf9439f13mfmd811bb11ca13m7a702be";
        public static string mmb19fme9df6ea0dcbfd0ff00280c16b() => "mc5604e9d1a3616db2eefa1a7e6c4aa1";
        public static string ff8cc59ca506e8b3529020ac6daf5946() => "m715cfaa59fc5a8ef6846ab86ea730mb";
        public static string eee57ea07d5d49e33e9aea4334a619b7() => "m2370e9d73d05m07m7b29eea73e3d7a2";
        public static string md757cm59722c71f65e8541e00e7e11m() => "eb79b98be04aeec2fc073c15d2b66305";
        public static string mb1mfa47dbc4m41a63c114cb922bebmm() => "m0m3371fdm1ba670260cdeffc1ed2f8b";
        public static string mb4fc84ee51d8fbb32fea38046d6b4c5() => "mm3md260eed05968c5cc982c3b55md0b";
        public static string m96348m112f13071a47148cmm3m4827d() => "cb8e66e01a7a1d84681015c3acc68b18";
        /// <summary>
        /// Like the group above, these static methods only return constant strings; their results
        /// do not depend on call order or on any instance.
        /// </summary>
        public static string da4c5d30b28746ed0248c02c9d625ebb() => "i196cffab469d4650c107c9f211iii16";
        public static string i31734afeiecbce3148i4i0cdee1e0i9() => "d1feb64f2ab52a9112ef52019727bb61";
        public static string cbd61b973451a7617488dd8366c16d6a() => "id344ada9084753fb59cd973ifb80a3f";
        public static string ii31969f57de80f9273c9acfff5be752() => "ca46b7ef557b1f2347ff0a0407bb2eff";
        public static string i53i40732358iac5ef6ee047d9cb098b() => "iei5624fb1idf5f55ife9f91b9ee771d";
        public static string i2a73eb9ib64196931i7edc2a3ab1be1() => "i68069f7i076d91621c6i97d12cb0b5a";
        public static string e4bb90e2c228a4d7bf12a328b7cb0e8e() => "i77866f113781bic97d451b06e581838";
        public static string a71153a361a2b66eba443ef1960c2702() => "iaed4181d112e1ebeafabec91b645d08";
        public static string c32f7511d04c5d4418b1757355d35a90() => "i0094101c83165b5dc7058e4167c5010";
        public static string bb24bd2e0ba4037b89cdbb644fad72d4() => "icedd8248198ia0ifi0fa2c554040a5a";
        public static string i940i7f6f98167c5d58ad62f67e0ac8d() => "i509fa66bi6a33adb5361f5312981a59";
        public static string abe917149c588cc3c8073630d38734f9() => "i5ai5eci98a8ef8e4401597fibea50b4";
        public static string i8554ba6b9ci681b1di72acfdf62ecf5() => "d986bd762339c5e62f00355d04e64e42";
        public static string a22395f2cfd8303029e4c6e7864b32cd() => "ad009b299a9cd4dc8e6ad49729324fd2";
        public static string i67fec9467ba5ba1ifb936a51079cc9a() => "i53b4i26d926c7a5d276ci84974i4482";
        public static string bc70e62083a50b5b84b943eb6285b1ee() => "i01d15c149i4df95ed1biaif0c625f49";
        public static string ib03b762376ac5363579656eb57eb767() => "e83bbb6d9a5e52f359db56453c802f2d";
        public static string d40f2480375663e723266781fd29790b() => "i267c07435adad6e040716470defebcb";
        public static string i9c3a0bc77ei92a9a73138d3c8d3f932() => "i4fdf14i0c96222e9c4199ac126e26ed";
        public static string id71aa7b26ef2498ad316e68978eif30() => "ed1805346fad3d197fbc32a08963974b";
        public static string bbf000fbfbc772ed2270d45e2aaeb8a3() => "b8570d490f990a55d0088be1b9060309";
        public static string i5559ib22b1f52ef422ffc00ie2019e9() => "i665c6b98ib243b5854644982a6e2bf9";
        public static string i28e74ia0e9if88a92014aid91dcd804() => "eb821071c9bd03ffcbc65c4a83d8e2f9";
        public static string e245f982dc97f71dbb9bcc1afe8e2ca0() => "i6cb0cded7d273b2c0a8b13d31bb50c7";
        public static string id4f3b3b7e48d9ic8bd6c9fia15b9fd4() => "icf8a9f769f59f3fa5da96a990ibef75";
    }
}
