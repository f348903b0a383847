public static partial class DelegateFactory {
    // Register all possible delegate here
    [NoToLua]
    public static void Register(System.IntPtr L) {
        // The key is the closed generic type. Action<GameObject> and Action<Transform> are
        // separate keys, and so are Action<T> and UnityAction with the same arguments. A type is
        // matched only by its own entry.
        dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateFactory.DelegateValue(Action_GameObject));
        // UIWrapContent.OnInitializeItem is a delegate type nested in UIWrapContent, so this key
        // serves only that type. Its method name joins the outer type and the nested name with an
        // underscore, as in UIWrapContent_OnInitializeItem. The other nested-type entries in this
        // method follow the same pattern.
        dict.Add(typeof(UIWrapContent.OnInitializeItem), new DelegateFactory.DelegateValue(UIWrapContent_OnInitializeItem));
        // System.Action and UnityAction (next line) both take no arguments. They are still
        // distinct types, so each needs its own entry.
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateValue(Action));
        // Neither type converts to the other: a System.Action instance cannot be cast to
        // UnityAction, even though both take no arguments and return nothing. UnityAction is the
        // listener type that UnityEvent.AddListener takes, so a script handler needs this entry to
        // be attached to a UnityEvent.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateValue(UnityEngine_Events_UnityAction));
        // The two System.Reflection filter delegates let scripts pass a filter to reflection
        // lookups that take a MemberFilter or TypeFilter.
        dict.Add(typeof(System.Reflection.MemberFilter), new DelegateFactory.DelegateValue(System_Reflection_MemberFilter));
        // Type.FindMembers takes the MemberFilter above and Type.FindInterfaces takes this
        // TypeFilter. Each calls the filter once per candidate with the caller's criteria object,
        // and keeps a candidate only when the filter returns true. For a type implementing
        // IDisposable and IComparable, a filter that accepts only IDisposable gives a one-element
        // array. A filter that rejects both gives an empty array, not null.
        dict.Add(typeof(System.Reflection.TypeFilter), new DelegateFactory.DelegateValue(System_Reflection_TypeFilter));
        // For each record type below, entries come in threes: Predicate<T>, Action<T> and
        // Comparison<T>. These are the delegate shapes that List<T> methods such as Find, ForEach
        // and Sort take, so a script can pass a handler to any of them for a list of that record.
        // When adding a record type, add all three so every one of those calls works.
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateValue(Predicate_int));
        // Method names repeat the record type, except that Int32 and String appear as the C#
        // aliases, so System.Predicate<System.Int32> maps to Predicate_int. For that
        // Predicate<int> entry, List<int>.Find returns 0 when nothing matches, the same value as a
        // stored 0. FindIndex, which returns -1 on a miss, or Exists, which returns false, tells
        // the two cases apart.
        dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateValue(Action_int));
        // Comparison<T> handlers must return a negative, zero or positive int. Sorting relies on
        // that ordering being consistent.
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateValue(Comparison_int));
        // A List<string> may hold null elements, and Find, FindAll and the other Predicate methods
        // pass them to the handler unchanged. When nothing matches, Find returns null, which is
        // also what it returns when the matching element is itself null.
        dict.Add(typeof(System.Predicate<System.String>), new DelegateFactory.DelegateValue(Predicate_string));
        // ForEach walks the list by index and hands each string, null included, to the handler. On
        // an empty list the handler is never called.
        dict.Add(typeof(System.Action<System.String>), new DelegateFactory.DelegateValue(Action_string));
        // The handler decides the collation. An ordinal compare puts "B" (code 66) before "a"
        // (code 97), while a culture-aware compare usually puts "a" first, so the same list sorts
        // differently depending on which one the handler uses. Sort passes null elements to the
        // handler as well.
        dict.Add(typeof(System.Comparison<System.String>), new DelegateFactory.DelegateValue(Comparison_string));
        // Entries for library callbacks are scattered among the data-record entries. Their
        // position carries no meaning, because the key, not the order, decides the match.
        dict.Add(typeof(SpringPanel.OnFinished), new DelegateFactory.DelegateValue(SpringPanel_OnFinished));
        // Each record type is keyed by its own type. Predicate<SoldierBase> will not match
        // Predicate<SoldierModel>, even though the names look related.
        dict.Add(typeof(System.Predicate<SoldierBase>), new DelegateFactory.DelegateValue(Predicate_SoldierBase));
        // With the Predicate entry above, List<SoldierBase>.Find stops at the first element for
        // which the handler returns true. For three records where the second matches, the handler
        // runs twice and never sees the third.
        dict.Add(typeof(System.Action<SoldierBase>), new DelegateFactory.DelegateValue(Action_SoldierBase));
        // List<T>.Sort is not stable: two SoldierBase records for which the handler returns 0 may
        // come out in either order. A handler that needs a fixed order between equal keys has to
        // break the tie itself, for example with a second field.
        dict.Add(typeof(System.Comparison<SoldierBase>), new DelegateFactory.DelegateValue(Comparison_SoldierBase));
        // With an empty List<SoldierModel>, TrueForAll returns true and Exists returns false, both
        // without calling the handler. Neither call can therefore be counted on to run the handler
        // at all.
        dict.Add(typeof(System.Predicate<SoldierModel>), new DelegateFactory.DelegateValue(Predicate_SoldierModel));
        // ForEach hands each SoldierModel to the handler in index order. Action<T> returns
        // nothing, so anything the script handler produces as a result is dropped.
        dict.Add(typeof(System.Action<SoldierModel>), new DelegateFactory.DelegateValue(Action_SoldierModel));
        // Sort needs the handler to be antisymmetric: if it returns a negative value for (a, b),
        // it must return a positive value for (b, a). Only the sign is read, so -1 and -50 order a
        // pair the same way.
        dict.Add(typeof(System.Comparison<SoldierModel>), new DelegateFactory.DelegateValue(Comparison_SoldierModel));
        // Unlike Find, FindAll calls the handler on every EquipmentDataDB element and returns a
        // new list. When nothing matches, that list is empty, not null.
        dict.Add(typeof(System.Predicate<EquipmentDataDB>), new DelegateFactory.DelegateValue(Predicate_EquipmentDataDB));
        dict.Add(typeof(System.Action<EquipmentDataDB>), new DelegateFactory.DelegateValue(Action_EquipmentDataDB));
        // Comparing an element with itself must give 0. Sort may compare an element against itself
        // while partitioning, and a nonzero answer there breaks the ordering rules the sort relies
        // on.
        dict.Add(typeof(System.Comparison<EquipmentDataDB>), new DelegateFactory.DelegateValue(Comparison_EquipmentDataDB));
        // RemoveAll calls this Predicate once per element, removes every element for which it
        // returns true and returns the count removed. For five ErrorCodeDB records with two
        // matches, it returns 2 and the list keeps the other three in their old order.
        dict.Add(typeof(System.Predicate<ErrorCodeDB>), new DelegateFactory.DelegateValue(Predicate_ErrorCodeDB));
        dict.Add(typeof(System.Action<ErrorCodeDB>), new DelegateFactory.DelegateValue(Action_ErrorCodeDB));
        // The handler must also be transitive: if it puts a before b and b before c, it must put a
        // before c. A cycle among three ErrorCodeDB records leaves the sorted order undefined.
        dict.Add(typeof(System.Comparison<ErrorCodeDB>), new DelegateFactory.DelegateValue(Comparison_ErrorCodeDB));
        // List<T>.Find, FindAll, Exists and RemoveAll throw ArgumentNullException when given a
        // null predicate, so the delegate passed to them must not be null.
        dict.Add(typeof(System.Predicate<SoldierExpInfo>), new DelegateFactory.DelegateValue(Predicate_SoldierExpInfo));
        dict.Add(typeof(System.Action<SoldierExpInfo>), new DelegateFactory.DelegateValue(Action_SoldierExpInfo));
        // Sorting an empty or one-element List<SoldierExpInfo> leaves it as it was, because there
        // is no pair for the handler to order.
        dict.Add(typeof(System.Comparison<SoldierExpInfo>), new DelegateFactory.DelegateValue(Comparison_SoldierExpInfo));
        // FindLast and FindLastIndex take the same Predicate<T> but scan from the end. With two
        // matching SoldierEvolveDB records, Find returns the earlier one and FindLast the later
        // one.
        dict.Add(typeof(System.Predicate<SoldierEvolveDB>), new DelegateFactory.DelegateValue(Predicate_SoldierEvolveDB));
        dict.Add(typeof(System.Action<SoldierEvolveDB>), new DelegateFactory.DelegateValue(Action_SoldierEvolveDB));
        // Array.Sort<T>(T[], Comparison<T>) takes the same delegate type as List<T>.Sort, so this
        // entry serves a SoldierEvolveDB[] as well as a List<SoldierEvolveDB>.
        dict.Add(typeof(System.Comparison<SoldierEvolveDB>), new DelegateFactory.DelegateValue(Comparison_SoldierEvolveDB));
        // Array.Find, Array.FindAll, Array.Exists and Array.TrueForAll also take Predicate<T>, so
        // this key covers LotteryBaseDB arrays as well as lists.
        dict.Add(typeof(System.Predicate<LotteryBaseDB>), new DelegateFactory.DelegateValue(Predicate_LotteryBaseDB));
        // Array.ForEach<T>(T[], Action<T>) takes this Action too and calls it once per element in
        // index order.
        dict.Add(typeof(System.Action<LotteryBaseDB>), new DelegateFactory.DelegateValue(Action_LotteryBaseDB));
        dict.Add(typeof(System.Comparison<LotteryBaseDB>), new DelegateFactory.DelegateValue(Comparison_LotteryBaseDB));
        // Exists stops at the first true result and gives the same answer as FindIndex(match) !=
        // -1. When the first PVPRankInfoDB element matches, the handler runs once.
        dict.Add(typeof(System.Predicate<PVPRankInfoDB>), new DelegateFactory.DelegateValue(Predicate_PVPRankInfoDB));
        dict.Add(typeof(System.Action<PVPRankInfoDB>), new DelegateFactory.DelegateValue(Action_PVPRankInfoDB));
        // List<T>.BinarySearch has overloads taking IComparer<T> but none taking Comparison<T>.
        // This entry therefore serves Sort but not a binary search over the same list.
        dict.Add(typeof(System.Comparison<PVPRankInfoDB>), new DelegateFactory.DelegateValue(Comparison_PVPRankInfoDB));
        // TrueForAll stops at the first false result and returns false. It returns true only when
        // the handler accepts every RouletteDataDB element or the list has none.
        dict.Add(typeof(System.Predicate<RouletteDataDB>), new DelegateFactory.DelegateValue(Predicate_RouletteDataDB));
        dict.Add(typeof(System.Action<RouletteDataDB>), new DelegateFactory.DelegateValue(Action_RouletteDataDB));
        // Sort reorders the list in place and returns nothing, so the new order is visible only
        // through the same list instance the script passed in.
        dict.Add(typeof(System.Comparison<RouletteDataDB>), new DelegateFactory.DelegateValue(Comparison_RouletteDataDB));
        // List<T>.ConvertAll takes a Converter<TInput, TOutput>, for which this method adds no
        // entry. The PropSkill triple covers the List methods that take Predicate, Action or
        // Comparison.
        dict.Add(typeof(System.Predicate<PropSkill>), new DelegateFactory.DelegateValue(Predicate_PropSkill));
        dict.Add(typeof(System.Action<PropSkill>), new DelegateFactory.DelegateValue(Action_PropSkill));
        dict.Add(typeof(System.Comparison<PropSkill>), new DelegateFactory.DelegateValue(Comparison_PropSkill));
        // FindIndex(startIndex, match) begins at startIndex. For three SoldierPrice records where
        // the first and third match, FindIndex(1, match) returns 2 and the handler never sees
        // index 0.
        dict.Add(typeof(System.Predicate<SoldierPrice>), new DelegateFactory.DelegateValue(Predicate_SoldierPrice));
        // The ranged overload FindIndex(startIndex, count, match) checks its bounds before calling
        // the handler. On a list of 5, FindIndex(3, 3, match) throws ArgumentOutOfRangeException
        // because 3 + 3 exceeds 5.
        dict.Add(typeof(System.Action<SoldierPrice>), new DelegateFactory.DelegateValue(Action_SoldierPrice));
        // Sort calls the Comparison many times per element, on the order of n log n calls in all.
        // For 1,000 SoldierPrice records that is roughly 10,000 calls, so any cost inside the
        // handler is multiplied accordingly.
        dict.Add(typeof(System.Comparison<SoldierPrice>), new DelegateFactory.DelegateValue(Comparison_SoldierPrice));
        dict.Add(typeof(System.Predicate<TreasureFragment>), new DelegateFactory.DelegateValue(Predicate_TreasureFragment));
        dict.Add(typeof(System.Action<TreasureFragment>), new DelegateFactory.DelegateValue(Action_TreasureFragment));
        // Sort(Comparison<T>) always sorts the whole list. The overload that sorts a range,
        // Sort(index, count, comparer), takes an IComparer<T>, so a ranged sort of
        // TreasureFragment records cannot use this entry.
        dict.Add(typeof(System.Comparison<TreasureFragment>), new DelegateFactory.DelegateValue(Comparison_TreasureFragment));
        // LINQ's Where and First take Func<T, bool> rather than Predicate<T>. The two delegate
        // types are not interchangeable and this method adds no Func entries, so these Predicate
        // keys do not cover those calls.
        dict.Add(typeof(System.Predicate<TreasureDB>), new DelegateFactory.DelegateValue(Predicate_TreasureDB));
        dict.Add(typeof(System.Action<TreasureDB>), new DelegateFactory.DelegateValue(Action_TreasureDB));
        // OrderBy likewise takes a key-selector Func, not a Comparison<T>. The Comparison entry
        // applies to List<T>.Sort and Array.Sort over TreasureDB.
        dict.Add(typeof(System.Comparison<TreasureDB>), new DelegateFactory.DelegateValue(Comparison_TreasureDB));
        dict.Add(typeof(System.Predicate<SystemOpenDB>), new DelegateFactory.DelegateValue(Predicate_SystemOpenDB));
        dict.Add(typeof(System.Action<SystemOpenDB>), new DelegateFactory.DelegateValue(Action_SystemOpenDB));
        // Sort() with no argument uses Comparer<T>.Default. It fails with
        // InvalidOperationException when it has to compare two elements of a type that implements
        // neither IComparable<T> nor IComparable. Sort(Comparison<T>) needs no such interface, so
        // a handler registered here can order SystemOpenDB records either way.
        dict.Add(typeof(System.Comparison<SystemOpenDB>), new DelegateFactory.DelegateValue(Comparison_SystemOpenDB));
        dict.Add(typeof(System.Predicate<GuideDB>), new DelegateFactory.DelegateValue(Predicate_GuideDB));
        dict.Add(typeof(System.Action<GuideDB>), new DelegateFactory.DelegateValue(Action_GuideDB));
        // RemoveAll on a list where every GuideDB element matches returns the former Count and
        // leaves the list empty. Where none match, it returns 0 and leaves the list untouched.
        dict.Add(typeof(System.Comparison<GuideDB>), new DelegateFactory.DelegateValue(Comparison_GuideDB));
        dict.Add(typeof(System.Predicate<GuideTempDB>), new DelegateFactory.DelegateValue(Predicate_GuideTempDB));
        dict.Add(typeof(System.Action<GuideTempDB>), new DelegateFactory.DelegateValue(Action_GuideTempDB));
        // Sort chooses which pairs to compare and in what order, so the handler should depend only
        // on its two arguments. One that reads changing state can answer the same pair differently
        // and break the ordering rules the sort needs.
        dict.Add(typeof(System.Comparison<GuideTempDB>), new DelegateFactory.DelegateValue(Comparison_GuideTempDB));
        dict.Add(typeof(System.Predicate<GuideChildData>), new DelegateFactory.DelegateValue(Predicate_GuideChildData));
        dict.Add(typeof(System.Action<GuideChildData>), new DelegateFactory.DelegateValue(Action_GuideChildData));
        // FindAll keeps list order in its result. If the GuideChildData records at indexes 0, 2
        // and 4 match, the new list holds them in that order.
        dict.Add(typeof(System.Comparison<GuideChildData>), new DelegateFactory.DelegateValue(Comparison_GuideChildData));
        dict.Add(typeof(System.Predicate<CardShopDB>), new DelegateFactory.DelegateValue(Predicate_CardShopDB));
        dict.Add(typeof(System.Action<CardShopDB>), new DelegateFactory.DelegateValue(Action_CardShopDB));
        // HashSet<T>.RemoveWhere also takes Predicate<T>, so a HashSet<CardShopDB> can be filtered
        // with the same handler type. It returns the number removed, as RemoveAll does.
        dict.Add(typeof(System.Comparison<CardShopDB>), new DelegateFactory.DelegateValue(Comparison_CardShopDB));
        dict.Add(typeof(System.Predicate<NoticeData>), new DelegateFactory.DelegateValue(Predicate_NoticeData));
        dict.Add(typeof(System.Action<NoticeData>), new DelegateFactory.DelegateValue(Action_NoticeData));
        // Array.FindAll returns a new array holding the matches. When no NoticeData element
        // matches, the array is empty, not null.
        dict.Add(typeof(System.Comparison<NoticeData>), new DelegateFactory.DelegateValue(Comparison_NoticeData));
        // Array.Find returns default(T) when nothing matches: null for a class, a zeroed value for
        // a struct. Array.FindIndex returns -1 instead, which makes it the dependable test for a
        // miss.
        dict.Add(typeof(System.Predicate<PVPRankRewardDB>), new DelegateFactory.DelegateValue(Predicate_PVPRankRewardDB));
        dict.Add(typeof(System.Action<PVPRankRewardDB>), new DelegateFactory.DelegateValue(Action_PVPRankRewardDB));
        dict.Add(typeof(System.Comparison<PVPRankRewardDB>), new DelegateFactory.DelegateValue(Comparison_PVPRankRewardDB));
        dict.Add(typeof(System.Predicate<YingCaiShenData>), new DelegateFactory.DelegateValue(Predicate_YingCaiShenData));
        dict.Add(typeof(System.Action<YingCaiShenData>), new DelegateFactory.DelegateValue(Action_YingCaiShenData));
        // List<T>.Sort, Array.Sort and List<T>.ForEach throw ArgumentNullException when given a
        // null delegate, just as the Predicate methods do.
        dict.Add(typeof(System.Comparison<YingCaiShenData>), new DelegateFactory.DelegateValue(Comparison_YingCaiShenData));
        dict.Add(typeof(System.Predicate<LanguageData>), new DelegateFactory.DelegateValue(Predicate_LanguageData));
        dict.Add(typeof(System.Action<LanguageData>), new DelegateFactory.DelegateValue(Action_LanguageData));
        // Worked example: take three LanguageData records whose keys are 3, 1 and 2, and a handler
        // that returns the first key minus the second. It gives 2 for (3, 1), placing 1 first, and
        // the sorted order is 1, 2, 3. Swapping the operands reverses it to 3, 2, 1.
        dict.Add(typeof(System.Comparison<LanguageData>), new DelegateFactory.DelegateValue(Comparison_LanguageData));
        dict.Add(typeof(System.Predicate<LanguageTypeDB>), new DelegateFactory.DelegateValue(Predicate_LanguageTypeDB));
        dict.Add(typeof(System.Action<LanguageTypeDB>), new DelegateFactory.DelegateValue(Action_LanguageTypeDB));
        // Adding a record type means three lines and three methods. Each value is built from a
        // method group, so the build fails until methods with exactly these names exist in
        // DelegateFactory with parameters that DelegateValue accepts.
        dict.Add(typeof(System.Comparison<LanguageTypeDB>), new DelegateFactory.DelegateValue(Comparison_LanguageTypeDB));
        dict.Add(typeof(System.Predicate<SkillDB>), new DelegateFactory.DelegateValue(Predicate_SkillDB));
        dict.Add(typeof(System.Action<SkillDB>), new DelegateFactory.DelegateValue(Action_SkillDB));
        // When the handler itself throws, List<T>.Sort and Array.Sort report it as an
        // InvalidOperationException that carries the handler's exception as its inner exception.
        dict.Add(typeof(System.Comparison<SkillDB>), new DelegateFactory.DelegateValue(Comparison_SkillDB));
        dict.Add(typeof(System.Predicate<LangageStructDB>), new DelegateFactory.DelegateValue(Predicate_LangageStructDB));
        dict.Add(typeof(System.Action<LangageStructDB>), new DelegateFactory.DelegateValue(Action_LangageStructDB));
        dict.Add(typeof(System.Comparison<LangageStructDB>), new DelegateFactory.DelegateValue(Comparison_LangageStructDB));
        dict.Add(typeof(System.Predicate<SkillUpgradeDB>), new DelegateFactory.DelegateValue(Predicate_SkillUpgradeDB));
        dict.Add(typeof(System.Action<SkillUpgradeDB>), new DelegateFactory.DelegateValue(Action_SkillUpgradeDB));
        dict.Add(typeof(System.Comparison<SkillUpgradeDB>), new DelegateFactory.DelegateValue(Comparison_SkillUpgradeDB));
        dict.Add(typeof(System.Predicate<TribeContributeDB>), new DelegateFactory.DelegateValue(Predicate_TribeContributeDB));
        dict.Add(typeof(System.Action<TribeContributeDB>), new DelegateFactory.DelegateValue(Action_TribeContributeDB));
        dict.Add(typeof(System.Comparison<TribeContributeDB>), new DelegateFactory.DelegateValue(Comparison_TribeContributeDB));
        dict.Add(typeof(System.Predicate<TribeLogDB>), new DelegateFactory.DelegateValue(Predicate_TribeLogDB));
        dict.Add(typeof(System.Action<TribeLogDB>), new DelegateFactory.DelegateValue(Action_TribeLogDB));
        dict.Add(typeof(System.Comparison<TribeLogDB>), new DelegateFactory.DelegateValue(Comparison_TribeLogDB));
        dict.Add(typeof(System.Predicate<TribeInfoDB>), new DelegateFactory.DelegateValue(Predicate_TribeInfoDB));
        dict.Add(typeof(System.Action<TribeInfoDB>), new DelegateFactory.DelegateValue(Action_TribeInfoDB));
        dict.Add(typeof(System.Comparison<TribeInfoDB>), new DelegateFactory.DelegateValue(Comparison_TribeInfoDB));
        dict.Add(typeof(System.Predicate<CountryInfoDB>), new DelegateFactory.DelegateValue(Predicate_CountryInfoDB));
        dict.Add(typeof(System.Action<CountryInfoDB>), new DelegateFactory.DelegateValue(Action_CountryInfoDB));
        dict.Add(typeof(System.Comparison<CountryInfoDB>), new DelegateFactory.DelegateValue(Comparison_CountryInfoDB));
        dict.Add(typeof(System.Predicate<Miscellaneous>), new DelegateFactory.DelegateValue(Predicate_Miscellaneous));
        dict.Add(typeof(System.Action<Miscellaneous>), new DelegateFactory.DelegateValue(Action_Miscellaneous));
        dict.Add(typeof(System.Comparison<Miscellaneous>), new DelegateFactory.DelegateValue(Comparison_Miscellaneous));
        dict.Add(typeof(System.Predicate<TribePostDB>), new DelegateFactory.DelegateValue(Predicate_TribePostDB));
        dict.Add(typeof(System.Action<TribePostDB>), new DelegateFactory.DelegateValue(Action_TribePostDB));
        dict.Add(typeof(System.Comparison<TribePostDB>), new DelegateFactory.DelegateValue(Comparison_TribePostDB));
        dict.Add(typeof(System.Predicate<SoldierLimit>), new DelegateFactory.DelegateValue(Predicate_SoldierLimit));
        dict.Add(typeof(System.Action<SoldierLimit>), new DelegateFactory.DelegateValue(Action_SoldierLimit));
        dict.Add(typeof(System.Comparison<SoldierLimit>), new DelegateFactory.DelegateValue(Comparison_SoldierLimit));
        dict.Add(typeof(System.Predicate<VipDB>), new DelegateFactory.DelegateValue(Predicate_VipDB));
        dict.Add(typeof(System.Action<VipDB>), new DelegateFactory.DelegateValue(Action_VipDB));
        dict.Add(typeof(System.Comparison<VipDB>), new DelegateFactory.DelegateValue(Comparison_VipDB));
        dict.Add(typeof(System.Predicate<VipPriceDB>), new DelegateFactory.DelegateValue(Predicate_VipPriceDB));
        dict.Add(typeof(System.Action<VipPriceDB>), new DelegateFactory.DelegateValue(Action_VipPriceDB));
        dict.Add(typeof(System.Comparison<VipPriceDB>), new DelegateFactory.DelegateValue(Comparison_VipPriceDB));
        dict.Add(typeof(System.Predicate<VipDescDB>), new DelegateFactory.DelegateValue(Predicate_VipDescDB));
        dict.Add(typeof(System.Action<VipDescDB>), new DelegateFactory.DelegateValue(Action_VipDescDB));
        dict.Add(typeof(System.Comparison<VipDescDB>), new DelegateFactory.DelegateValue(Comparison_VipDescDB));
        dict.Add(typeof(System.Predicate<ItemInfoData>), new DelegateFactory.DelegateValue(Predicate_ItemInfoData));
        dict.Add(typeof(System.Action<ItemInfoData>), new DelegateFactory.DelegateValue(Action_ItemInfoData));
        // List<T>.Contains, IndexOf and Remove(item) use the element type's equality and take no
        // delegate, so they work on a List<ItemInfoData> with or without these entries.
        dict.Add(typeof(System.Comparison<ItemInfoData>), new DelegateFactory.DelegateValue(Comparison_ItemInfoData));
        dict.Add(typeof(System.Predicate<CopiesItem>), new DelegateFactory.DelegateValue(Predicate_CopiesItem));
        dict.Add(typeof(System.Action<CopiesItem>), new DelegateFactory.DelegateValue(Action_CopiesItem));
        dict.Add(typeof(System.Comparison<CopiesItem>), new DelegateFactory.DelegateValue(Comparison_CopiesItem));
        dict.Add(typeof(System.Predicate<CopiesDB>), new DelegateFactory.DelegateValue(Predicate_CopiesDB));
        dict.Add(typeof(System.Action<CopiesDB>), new DelegateFactory.DelegateValue(Action_CopiesDB));
        dict.Add(typeof(System.Comparison<CopiesDB>), new DelegateFactory.DelegateValue(Comparison_CopiesDB));
        dict.Add(typeof(System.Predicate<CompositeData>), new DelegateFactory.DelegateValue(Predicate_CompositeData));
        dict.Add(typeof(System.Action<CompositeData>), new DelegateFactory.DelegateValue(Action_CompositeData));
        dict.Add(typeof(System.Comparison<CompositeData>), new DelegateFactory.DelegateValue(Comparison_CompositeData));
        dict.Add(typeof(System.Predicate<ReChargeRewardDB>), new DelegateFactory.DelegateValue(Predicate_ReChargeRewardDB));
        dict.Add(typeof(System.Action<ReChargeRewardDB>), new DelegateFactory.DelegateValue(Action_ReChargeRewardDB));
        dict.Add(typeof(System.Comparison<ReChargeRewardDB>), new DelegateFactory.DelegateValue(Comparison_ReChargeRewardDB));
        dict.Add(typeof(System.Predicate<DiamondShopDB>), new DelegateFactory.DelegateValue(Predicate_DiamondShopDB));
        dict.Add(typeof(System.Action<DiamondShopDB>), new DelegateFactory.DelegateValue(Action_DiamondShopDB));
        dict.Add(typeof(System.Comparison<DiamondShopDB>), new DelegateFactory.DelegateValue(Comparison_DiamondShopDB));
        dict.Add(typeof(System.Predicate<DiamondInfoDB>), new DelegateFactory.DelegateValue(Predicate_DiamondInfoDB));
        dict.Add(typeof(System.Action<DiamondInfoDB>), new DelegateFactory.DelegateValue(Action_DiamondInfoDB));
        dict.Add(typeof(System.Comparison<DiamondInfoDB>), new DelegateFactory.DelegateValue(Comparison_DiamondInfoDB));
        dict.Add(typeof(System.Predicate<NotificationDB>), new DelegateFactory.DelegateValue(Predicate_NotificationDB));
        dict.Add(typeof(System.Action<NotificationDB>), new DelegateFactory.DelegateValue(Action_NotificationDB));
        dict.Add(typeof(System.Comparison<NotificationDB>), new DelegateFactory.DelegateValue(Comparison_NotificationDB));
        dict.Add(typeof(System.Predicate<LotteryItemDB>), new DelegateFactory.DelegateValue(Predicate_LotteryItemDB));
        dict.Add(typeof(System.Action<LotteryItemDB>), new DelegateFactory.DelegateValue(Action_LotteryItemDB));
        dict.Add(typeof(System.Comparison<LotteryItemDB>), new DelegateFactory.DelegateValue(Comparison_LotteryItemDB));
        dict.Add(typeof(System.Predicate<LotteryEquipmentDB>), new DelegateFactory.DelegateValue(Predicate_LotteryEquipmentDB));
        dict.Add(typeof(System.Action<LotteryEquipmentDB>), new DelegateFactory.DelegateValue(Action_LotteryEquipmentDB));
        dict.Add(typeof(System.Comparison<LotteryEquipmentDB>), new DelegateFactory.DelegateValue(Comparison_LotteryEquipmentDB));
        dict.Add(typeof(System.Predicate<TribeBossCopies>), new DelegateFactory.DelegateValue(Predicate_TribeBossCopies));
        dict.Add(typeof(System.Action<TribeBossCopies>), new DelegateFactory.DelegateValue(Action_TribeBossCopies));
        dict.Add(typeof(System.Comparison<TribeBossCopies>), new DelegateFactory.DelegateValue(Comparison_TribeBossCopies));
        dict.Add(typeof(System.Predicate<FightPacksDB>), new DelegateFactory.DelegateValue(Predicate_FightPacksDB));
        dict.Add(typeof(System.Action<FightPacksDB>), new DelegateFactory.DelegateValue(Action_FightPacksDB));
        dict.Add(typeof(System.Comparison<FightPacksDB>), new DelegateFactory.DelegateValue(Comparison_FightPacksDB));
        dict.Add(typeof(System.Predicate<ChargingDB>), new DelegateFactory.DelegateValue(Predicate_ChargingDB));
        dict.Add(typeof(System.Action<ChargingDB>), new DelegateFactory.DelegateValue(Action_ChargingDB));
        dict.Add(typeof(System.Comparison<ChargingDB>), new DelegateFactory.DelegateValue(Comparison_ChargingDB));
        dict.Add(typeof(System.Predicate<UpgradeBase>), new DelegateFactory.DelegateValue(Predicate_UpgradeBase));
        dict.Add(typeof(System.Action<UpgradeBase>), new DelegateFactory.DelegateValue(Action_UpgradeBase));
        dict.Add(typeof(System.Comparison<UpgradeBase>), new DelegateFactory.DelegateValue(Comparison_UpgradeBase));
        dict.Add(typeof(System.Predicate<LoadingSoldierInfo>), new DelegateFactory.DelegateValue(Predicate_LoadingSoldierInfo));
        dict.Add(typeof(System.Action<LoadingSoldierInfo>), new DelegateFactory.DelegateValue(Action_LoadingSoldierInfo));
        // Find, FindAll, Exists, RemoveAll and ForEach call the handler on the calling thread and
        // wait for it. Every handler call has finished by the time the List method returns.
        dict.Add(typeof(System.Comparison<LoadingSoldierInfo>), new DelegateFactory.DelegateValue(Comparison_LoadingSoldierInfo));
        dict.Add(typeof(System.Predicate<MonsterBase>), new DelegateFactory.DelegateValue(Predicate_MonsterBase));
        dict.Add(typeof(System.Action<MonsterBase>), new DelegateFactory.DelegateValue(Action_MonsterBase));
        dict.Add(typeof(System.Comparison<MonsterBase>), new DelegateFactory.DelegateValue(Comparison_MonsterBase));
        dict.Add(typeof(System.Predicate<SpecialGroupBase>), new DelegateFactory.DelegateValue(Predicate_SpecialGroupBase));
        dict.Add(typeof(System.Action<SpecialGroupBase>), new DelegateFactory.DelegateValue(Action_SpecialGroupBase));
        dict.Add(typeof(System.Comparison<SpecialGroupBase>), new DelegateFactory.DelegateValue(Comparison_SpecialGroupBase));
        dict.Add(typeof(System.Predicate<SoldierCompoundCost>), new DelegateFactory.DelegateValue(Predicate_SoldierCompoundCost));
        dict.Add(typeof(System.Action<SoldierCompoundCost>), new DelegateFactory.DelegateValue(Action_SoldierCompoundCost));
        dict.Add(typeof(System.Comparison<SoldierCompoundCost>), new DelegateFactory.DelegateValue(Comparison_SoldierCompoundCost));
        dict.Add(typeof(System.Predicate<SoldierUpgrade>), new DelegateFactory.DelegateValue(Predicate_SoldierUpgrade));
        dict.Add(typeof(System.Action<SoldierUpgrade>), new DelegateFactory.DelegateValue(Action_SoldierUpgrade));
        dict.Add(typeof(System.Comparison<SoldierUpgrade>), new DelegateFactory.DelegateValue(Comparison_SoldierUpgrade));
        dict.Add(typeof(System.Predicate<PlayerUpgradeExp>), new DelegateFactory.DelegateValue(Predicate_PlayerUpgradeExp));
        dict.Add(typeof(System.Action<PlayerUpgradeExp>), new DelegateFactory.DelegateValue(Action_PlayerUpgradeExp));
        dict.Add(typeof(System.Comparison<PlayerUpgradeExp>), new DelegateFactory.DelegateValue(Comparison_PlayerUpgradeExp));
        dict.Add(typeof(System.Predicate<Artillery>), new DelegateFactory.DelegateValue(Predicate_Artillery));
        dict.Add(typeof(System.Action<Artillery>), new DelegateFactory.DelegateValue(Action_Artillery));
        dict.Add(typeof(System.Comparison<Artillery>), new DelegateFactory.DelegateValue(Comparison_Artillery));
        dict.Add(typeof(System.Predicate<FriendApplyRewardDB>), new DelegateFactory.DelegateValue(Predicate_FriendApplyRewardDB));
        dict.Add(typeof(System.Action<FriendApplyRewardDB>), new DelegateFactory.DelegateValue(Action_FriendApplyRewardDB));
        dict.Add(typeof(System.Comparison<FriendApplyRewardDB>), new DelegateFactory.DelegateValue(Comparison_FriendApplyRewardDB));
        dict.Add(typeof(System.Predicate<UpgradeCost>), new DelegateFactory.DelegateValue(Predicate_UpgradeCost));
        dict.Add(typeof(System.Action<UpgradeCost>), new DelegateFactory.DelegateValue(Action_UpgradeCost));
        dict.Add(typeof(System.Comparison<UpgradeCost>), new DelegateFactory.DelegateValue(Comparison_UpgradeCost));
        dict.Add(typeof(System.Predicate<AttackEffect>), new DelegateFactory.DelegateValue(Predicate_AttackEffect));
        dict.Add(typeof(System.Action<AttackEffect>), new DelegateFactory.DelegateValue(Action_AttackEffect));
        dict.Add(typeof(System.Comparison<AttackEffect>), new DelegateFactory.DelegateValue(Comparison_AttackEffect));
        dict.Add(typeof(System.Predicate<SoundBase>), new DelegateFactory.DelegateValue(Predicate_SoundBase));
        dict.Add(typeof(System.Action<SoundBase>), new DelegateFactory.DelegateValue(Action_SoundBase));
        dict.Add(typeof(System.Comparison<SoundBase>), new DelegateFactory.DelegateValue(Comparison_SoundBase));
        dict.Add(typeof(System.Predicate<TowerBase>), new DelegateFactory.DelegateValue(Predicate_TowerBase));
        dict.Add(typeof(System.Action<TowerBase>), new DelegateFactory.DelegateValue(Action_TowerBase));
        dict.Add(typeof(System.Comparison<TowerBase>), new DelegateFactory.DelegateValue(Comparison_TowerBase));
        dict.Add(typeof(System.Predicate<TowerModel>), new DelegateFactory.DelegateValue(Predicate_TowerModel));
        dict.Add(typeof(System.Action<TowerModel>), new DelegateFactory.DelegateValue(Action_TowerModel));
        dict.Add(typeof(System.Comparison<TowerModel>), new DelegateFactory.DelegateValue(Comparison_TowerModel));
        dict.Add(typeof(System.Predicate<ChapterReward>), new DelegateFactory.DelegateValue(Predicate_ChapterReward));
        dict.Add(typeof(System.Action<ChapterReward>), new DelegateFactory.DelegateValue(Action_ChapterReward));
        dict.Add(typeof(System.Comparison<ChapterReward>), new DelegateFactory.DelegateValue(Comparison_ChapterReward));
        dict.Add(typeof(System.Predicate<BossReward>), new DelegateFactory.DelegateValue(Predicate_BossReward));
        dict.Add(typeof(System.Action<BossReward>), new DelegateFactory.DelegateValue(Action_BossReward));
        dict.Add(typeof(System.Comparison<BossReward>), new DelegateFactory.DelegateValue(Comparison_BossReward));
        dict.Add(typeof(System.Predicate<EndLessMonsterGroup>), new DelegateFactory.DelegateValue(Predicate_EndLessMonsterGroup));
        dict.Add(typeof(System.Action<EndLessMonsterGroup>), new DelegateFactory.DelegateValue(Action_EndLessMonsterGroup));
        dict.Add(typeof(System.Comparison<EndLessMonsterGroup>), new DelegateFactory.DelegateValue(Comparison_EndLessMonsterGroup));
        dict.Add(typeof(System.Predicate<FundReward>), new DelegateFactory.DelegateValue(Predicate_FundReward));
        dict.Add(typeof(System.Action<FundReward>), new DelegateFactory.DelegateValue(Action_FundReward));
        // An exception thrown by the handler leaves Find, FindAll or ForEach at once and reaches
        // the caller unchanged, without the wrapping Sort adds. Elements after the failing one are
        // not visited.
        dict.Add(typeof(System.Comparison<FundReward>), new DelegateFactory.DelegateValue(Comparison_FundReward));
        dict.Add(typeof(System.Predicate<BuffData>), new DelegateFactory.DelegateValue(Predicate_BuffData));
        dict.Add(typeof(System.Action<BuffData>), new DelegateFactory.DelegateValue(Action_BuffData));
        dict.Add(typeof(System.Comparison<BuffData>), new DelegateFactory.DelegateValue(Comparison_BuffData));
        dict.Add(typeof(System.Predicate<BuffEffectData>), new DelegateFactory.DelegateValue(Predicate_BuffEffectData));
        dict.Add(typeof(System.Action<BuffEffectData>), new DelegateFactory.DelegateValue(Action_BuffEffectData));
        dict.Add(typeof(System.Comparison<BuffEffectData>), new DelegateFactory.DelegateValue(Comparison_BuffEffectData));
        dict.Add(typeof(System.Predicate<BossMonsterBase>), new DelegateFactory.DelegateValue(Predicate_BossMonsterBase));
        dict.Add(typeof(System.Action<BossMonsterBase>), new DelegateFactory.DelegateValue(Action_BossMonsterBase));
        dict.Add(typeof(System.Comparison<BossMonsterBase>), new DelegateFactory.DelegateValue(Comparison_BossMonsterBase));
        dict.Add(typeof(System.Predicate<AttackData>), new DelegateFactory.DelegateValue(Predicate_AttackData));
        dict.Add(typeof(System.Action<AttackData>), new DelegateFactory.DelegateValue(Action_AttackData));
        dict.Add(typeof(System.Comparison<AttackData>), new DelegateFactory.DelegateValue(Comparison_AttackData));
        dict.Add(typeof(System.Predicate<ActivityCopiesDB>), new DelegateFactory.DelegateValue(Predicate_ActivityCopiesDB));
        dict.Add(typeof(System.Action<ActivityCopiesDB>), new DelegateFactory.DelegateValue(Action_ActivityCopiesDB));
        dict.Add(typeof(System.Comparison<ActivityCopiesDB>), new DelegateFactory.DelegateValue(Comparison_ActivityCopiesDB));
        dict.Add(typeof(System.Predicate<CopiesBGDB>), new DelegateFactory.DelegateValue(Predicate_CopiesBGDB));
        dict.Add(typeof(System.Action<CopiesBGDB>), new DelegateFactory.DelegateValue(Action_CopiesBGDB));
        dict.Add(typeof(System.Comparison<CopiesBGDB>), new DelegateFactory.DelegateValue(Comparison_CopiesBGDB));
        dict.Add(typeof(System.Predicate<MessageInfo>), new DelegateFactory.DelegateValue(Predicate_MessageInfo));
        dict.Add(typeof(System.Action<MessageInfo>), new DelegateFactory.DelegateValue(Action_MessageInfo));
        dict.Add(typeof(System.Comparison<MessageInfo>), new DelegateFactory.DelegateValue(Comparison_MessageInfo));
        dict.Add(typeof(System.Predicate<ProduceBuffDB>), new DelegateFactory.DelegateValue(Predicate_ProduceBuffDB));
        dict.Add(typeof(System.Action<ProduceBuffDB>), new DelegateFactory.DelegateValue(Action_ProduceBuffDB));
        // A handler that compares name strings ordinally puts "item10" before "item9", because '1'
        // (code 49) precedes '9' (code 57). Comparing the parsed numbers instead gives 9 before
        // 10.
        dict.Add(typeof(System.Comparison<ProduceBuffDB>), new DelegateFactory.DelegateValue(Comparison_ProduceBuffDB));
        dict.Add(typeof(System.Predicate<TrackDB>), new DelegateFactory.DelegateValue(Predicate_TrackDB));
        dict.Add(typeof(System.Action<TrackDB>), new DelegateFactory.DelegateValue(Action_TrackDB));
        dict.Add(typeof(System.Comparison<TrackDB>), new DelegateFactory.DelegateValue(Comparison_TrackDB));
        dict.Add(typeof(System.Predicate<TrackSoldierDB>), new DelegateFactory.DelegateValue(Predicate_TrackSoldierDB));
        dict.Add(typeof(System.Action<TrackSoldierDB>), new DelegateFactory.DelegateValue(Action_TrackSoldierDB));
        dict.Add(typeof(System.Comparison<TrackSoldierDB>), new DelegateFactory.DelegateValue(Comparison_TrackSoldierDB));
        dict.Add(typeof(System.Predicate<TransportationDB>), new DelegateFactory.DelegateValue(Predicate_TransportationDB));
        dict.Add(typeof(System.Action<TransportationDB>), new DelegateFactory.DelegateValue(Action_TransportationDB));
        dict.Add(typeof(System.Comparison<TransportationDB>), new DelegateFactory.DelegateValue(Comparison_TransportationDB));
        dict.Add(typeof(System.Predicate<FallingDB>), new DelegateFactory.DelegateValue(Predicate_FallingDB));
        dict.Add(typeof(System.Action<FallingDB>), new DelegateFactory.DelegateValue(Action_FallingDB));
        dict.Add(typeof(System.Comparison<FallingDB>), new DelegateFactory.DelegateValue(Comparison_FallingDB));
        dict.Add(typeof(System.Predicate<CopiesGoldDB>), new DelegateFactory.DelegateValue(Predicate_CopiesGoldDB));
        dict.Add(typeof(System.Action<CopiesGoldDB>), new DelegateFactory.DelegateValue(Action_CopiesGoldDB));
        dict.Add(typeof(System.Comparison<CopiesGoldDB>), new DelegateFactory.DelegateValue(Comparison_CopiesGoldDB));
        dict.Add(typeof(System.Predicate<FallingDeviceDB>), new DelegateFactory.DelegateValue(Predicate_FallingDeviceDB));
        dict.Add(typeof(System.Action<FallingDeviceDB>), new DelegateFactory.DelegateValue(Action_FallingDeviceDB));
        dict.Add(typeof(System.Comparison<FallingDeviceDB>), new DelegateFactory.DelegateValue(Comparison_FallingDeviceDB));
        dict.Add(typeof(System.Predicate<FallingBuilderDB>), new DelegateFactory.DelegateValue(Predicate_FallingBuilderDB));
        dict.Add(typeof(System.Action<FallingBuilderDB>), new DelegateFactory.DelegateValue(Action_FallingBuilderDB));
        dict.Add(typeof(System.Comparison<FallingBuilderDB>), new DelegateFactory.DelegateValue(Comparison_FallingBuilderDB));
        dict.Add(typeof(System.Predicate<FallingItemDB>), new DelegateFactory.DelegateValue(Predicate_FallingItemDB));
        dict.Add(typeof(System.Action<FallingItemDB>), new DelegateFactory.DelegateValue(Action_FallingItemDB));
        dict.Add(typeof(System.Comparison<FallingItemDB>), new DelegateFactory.DelegateValue(Comparison_FallingItemDB));
        dict.Add(typeof(System.Predicate<CheckNameDB>), new DelegateFactory.DelegateValue(Predicate_CheckNameDB));
        dict.Add(typeof(System.Action<CheckNameDB>), new DelegateFactory.DelegateValue(Action_CheckNameDB));
        dict.Add(typeof(System.Comparison<CheckNameDB>), new DelegateFactory.DelegateValue(Comparison_CheckNameDB));
        dict.Add(typeof(System.Predicate<GiveNameDB>), new DelegateFactory.DelegateValue(Predicate_GiveNameDB));
        dict.Add(typeof(System.Action<GiveNameDB>), new DelegateFactory.DelegateValue(Action_GiveNameDB));
        dict.Add(typeof(System.Comparison<GiveNameDB>), new DelegateFactory.DelegateValue(Comparison_GiveNameDB));
        dict.Add(typeof(System.Predicate<ActivityEventData>), new DelegateFactory.DelegateValue(Predicate_ActivityEventData));
        // For a List<T> of a struct type, ForEach passes each element as a copy, so field
        // assignments the handler makes to its argument do not reach the list. For a class type
        // the handler gets the stored reference, and its changes do reach the list.
        dict.Add(typeof(System.Action<ActivityEventData>), new DelegateFactory.DelegateValue(Action_ActivityEventData));
        dict.Add(typeof(System.Comparison<ActivityEventData>), new DelegateFactory.DelegateValue(Comparison_ActivityEventData));
        dict.Add(typeof(System.Predicate<TaskDB>), new DelegateFactory.DelegateValue(Predicate_TaskDB));
        dict.Add(typeof(System.Action<TaskDB>), new DelegateFactory.DelegateValue(Action_TaskDB));
        dict.Add(typeof(System.Comparison<TaskDB>), new DelegateFactory.DelegateValue(Comparison_TaskDB));
        dict.Add(typeof(System.Predicate<GuideChildDB>), new DelegateFactory.DelegateValue(Predicate_GuideChildDB));
        dict.Add(typeof(System.Action<GuideChildDB>), new DelegateFactory.DelegateValue(Action_GuideChildDB));
        dict.Add(typeof(System.Comparison<GuideChildDB>), new DelegateFactory.DelegateValue(Comparison_GuideChildDB));
        dict.Add(typeof(System.Predicate<RewardInfo>), new DelegateFactory.DelegateValue(Predicate_RewardInfo));
        dict.Add(typeof(System.Action<RewardInfo>), new DelegateFactory.DelegateValue(Action_RewardInfo));
        dict.Add(typeof(System.Comparison<RewardInfo>), new DelegateFactory.DelegateValue(Comparison_RewardInfo));
        dict.Add(typeof(System.Predicate<CardShopData>), new DelegateFactory.DelegateValue(Predicate_CardShopData));
        dict.Add(typeof(System.Action<CardShopData>), new DelegateFactory.DelegateValue(Action_CardShopData));
        dict.Add(typeof(System.Comparison<CardShopData>), new DelegateFactory.DelegateValue(Comparison_CardShopData));
        dict.Add(typeof(System.Predicate<ItemData>), new DelegateFactory.DelegateValue(Predicate_ItemData));
        dict.Add(typeof(System.Action<ItemData>), new DelegateFactory.DelegateValue(Action_ItemData));
        dict.Add(typeof(System.Comparison<ItemData>), new DelegateFactory.DelegateValue(Comparison_ItemData));
        dict.Add(typeof(System.Predicate<SoldierFamilyDB>), new DelegateFactory.DelegateValue(Predicate_SoldierFamilyDB));
        dict.Add(typeof(System.Action<SoldierFamilyDB>), new DelegateFactory.DelegateValue(Action_SoldierFamilyDB));
        dict.Add(typeof(System.Comparison<SoldierFamilyDB>), new DelegateFactory.DelegateValue(Comparison_SoldierFamilyDB));
        dict.Add(typeof(System.Predicate<CommonItem>), new DelegateFactory.DelegateValue(Predicate_CommonItem));
        dict.Add(typeof(System.Action<CommonItem>), new DelegateFactory.DelegateValue(Action_CommonItem));
        dict.Add(typeof(System.Comparison<CommonItem>), new DelegateFactory.DelegateValue(Comparison_CommonItem));
        dict.Add(typeof(System.Predicate<NetCardBuy>), new DelegateFactory.DelegateValue(Predicate_NetCardBuy));
        dict.Add(typeof(System.Action<NetCardBuy>), new DelegateFactory.DelegateValue(Action_NetCardBuy));
        dict.Add(typeof(System.Comparison<NetCardBuy>), new DelegateFactory.DelegateValue(Comparison_NetCardBuy));
        // EventDelegate is registered here both as a record type in the
        // Predicate/Action/Comparison triple and, further down, through its nested Callback type.
        // These are three different keys and do not collide.
        dict.Add(typeof(System.Predicate<EventDelegate>), new DelegateFactory.DelegateValue(Predicate_EventDelegate));
        // The generic entries over EventDelegate put the delegate kind first, as in
        // Action_EventDelegate. The nested EventDelegate.Callback below is named type first, as
        // EventDelegate_Callback, so the two sets of method names stay apart.
        dict.Add(typeof(System.Action<EventDelegate>), new DelegateFactory.DelegateValue(Action_EventDelegate));
        dict.Add(typeof(System.Comparison<EventDelegate>), new DelegateFactory.DelegateValue(Comparison_EventDelegate));
        dict.Add(typeof(System.Predicate<MailData>), new DelegateFactory.DelegateValue(Predicate_MailData));
        dict.Add(typeof(System.Action<MailData>), new DelegateFactory.DelegateValue(Action_MailData));
        dict.Add(typeof(System.Comparison<MailData>), new DelegateFactory.DelegateValue(Comparison_MailData));
        dict.Add(typeof(System.Predicate<ArenaShopData>), new DelegateFactory.DelegateValue(Predicate_ArenaShopData));
        dict.Add(typeof(System.Action<ArenaShopData>), new DelegateFactory.DelegateValue(Action_ArenaShopData));
        dict.Add(typeof(System.Comparison<ArenaShopData>), new DelegateFactory.DelegateValue(Comparison_ArenaShopData));
        dict.Add(typeof(System.Predicate<SoldierFamilyInfo>), new DelegateFactory.DelegateValue(Predicate_SoldierFamilyInfo));
        dict.Add(typeof(System.Action<SoldierFamilyInfo>), new DelegateFactory.DelegateValue(Action_SoldierFamilyInfo));
        dict.Add(typeof(System.Comparison<SoldierFamilyInfo>), new DelegateFactory.DelegateValue(Comparison_SoldierFamilyInfo));
        dict.Add(typeof(System.Predicate<SoldierAddInfo>), new DelegateFactory.DelegateValue(Predicate_SoldierAddInfo));
        dict.Add(typeof(System.Action<SoldierAddInfo>), new DelegateFactory.DelegateValue(Action_SoldierAddInfo));
        dict.Add(typeof(System.Comparison<SoldierAddInfo>), new DelegateFactory.DelegateValue(Comparison_SoldierAddInfo));
        dict.Add(typeof(System.Predicate<AttributesInfo>), new DelegateFactory.DelegateValue(Predicate_AttributesInfo));
        dict.Add(typeof(System.Action<AttributesInfo>), new DelegateFactory.DelegateValue(Action_AttributesInfo));
        dict.Add(typeof(System.Comparison<AttributesInfo>), new DelegateFactory.DelegateValue(Comparison_AttributesInfo));
        dict.Add(typeof(System.Predicate<EquipmentData>), new DelegateFactory.DelegateValue(Predicate_EquipmentData));
        dict.Add(typeof(System.Action<EquipmentData>), new DelegateFactory.DelegateValue(Action_EquipmentData));
        dict.Add(typeof(System.Comparison<EquipmentData>), new DelegateFactory.DelegateValue(Comparison_EquipmentData));
        dict.Add(typeof(System.Predicate<PlayerSoldier>), new DelegateFactory.DelegateValue(Predicate_PlayerSoldier));
        dict.Add(typeof(System.Action<PlayerSoldier>), new DelegateFactory.DelegateValue(Action_PlayerSoldier));
        // PlayerSoldier ends the run of Predicate, Action and Comparison triples. From the
        // NetEventBase entry onward, each key stands alone.
        dict.Add(typeof(System.Comparison<PlayerSoldier>), new DelegateFactory.DelegateValue(Comparison_PlayerSoldier));
        // NetEventBase gets only an Action entry. Scripts therefore cannot hand a Predicate or
        // Comparison over NetEventBase through this table.
        dict.Add(typeof(System.Action<NetEventBase>), new DelegateFactory.DelegateValue(Action_NetEventBase));
        // EventDelegate.Callback is a nested delegate type, distinct from Action<EventDelegate>
        // above.
        dict.Add(typeof(EventDelegate.Callback), new DelegateFactory.DelegateValue(EventDelegate_Callback));
        // The entries from here on are engine and interface callbacks rather than data records.
        // Each takes the signature of its own delegate type.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateValue(Camera_CameraCallback));
        // The two AudioClip callbacks are registered as separate keys. A clip created with both
        // callbacks needs both entries.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateValue(AudioClip_PCMReaderCallback));
        // AudioClip.Create takes the reader and the set-position callback as separate arguments.
        // The reader receives a float array to fill with samples, interleaved by channel. The
        // set-position callback receives the sample position playback moves to, for example when
        // the clip loops.
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateValue(AudioClip_PCMSetPositionCallback));
        // The Application.LogCallback entry lets a script-side handler receive log messages.
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateValue(Application_LogCallback));
        // UICamera's input hooks return values, GetKeyStateFunc a key state and GetAxisFunc an
        // axis value. The script handler must return the matching type.
        dict.Add(typeof(UICamera.GetKeyStateFunc), new DelegateFactory.DelegateValue(UICamera_GetKeyStateFunc));
        dict.Add(typeof(UICamera.GetAxisFunc), new DelegateFactory.DelegateValue(UICamera_GetAxisFunc));
        dict.Add(typeof(UICamera.OnScreenResize), new DelegateFactory.DelegateValue(UICamera_OnScreenResize));
        dict.Add(typeof(UICamera.OnCustomInput), new DelegateFactory.DelegateValue(UICamera_OnCustomInput));
        // UICamera and UIEventListener each declare their own VoidDelegate, BoolDelegate,
        // FloatDelegate, VectorDelegate, ObjectDelegate and KeyCodeDelegate. Same-named nested
        // types in different classes are different keys, so both sets are listed.
        dict.Add(typeof(UICamera.VoidDelegate), new DelegateFactory.DelegateValue(UICamera_VoidDelegate));
        // UICamera_BoolDelegate and the other names in this run join the outer type and the nested
        // name. Both UICamera and UIEventListener declare a BoolDelegate, so a bare BoolDelegate
        // method name would clash. The prefix keeps UICamera_BoolDelegate apart from
        // UIEventListener_BoolDelegate further down.
        dict.Add(typeof(UICamera.BoolDelegate), new DelegateFactory.DelegateValue(UICamera_BoolDelegate));
        dict.Add(typeof(UICamera.FloatDelegate), new DelegateFactory.DelegateValue(UICamera_FloatDelegate));
        dict.Add(typeof(UICamera.VectorDelegate), new DelegateFactory.DelegateValue(UICamera_VectorDelegate));
        dict.Add(typeof(UICamera.ObjectDelegate), new DelegateFactory.DelegateValue(UICamera_ObjectDelegate));
        dict.Add(typeof(UICamera.KeyCodeDelegate), new DelegateFactory.DelegateValue(UICamera_KeyCodeDelegate));
        // MoveDelegate has no counterpart among the UIEventListener entries further down, unlike
        // the six UICamera types before it.
        dict.Add(typeof(UICamera.MoveDelegate), new DelegateFactory.DelegateValue(UICamera_MoveDelegate));
        // The Localization.LoadFunction entry lets a script-side handler act as the localization
        // loader.
        dict.Add(typeof(Localization.LoadFunction), new DelegateFactory.DelegateValue(Localization_LoadFunction));
        // UIWidget contributes three delegate types here: OnDimensionsChanged, OnPostFillCallback
        // and, a few entries later, HitCheck. Each is a separate key, so a handler written for one
        // cannot be registered under another.
        dict.Add(typeof(UIWidget.OnDimensionsChanged), new DelegateFactory.DelegateValue(UIWidget_OnDimensionsChanged));
        dict.Add(typeof(UIWidget.OnPostFillCallback), new DelegateFactory.DelegateValue(UIWidget_OnPostFillCallback));
        dict.Add(typeof(UIDrawCall.OnRenderCallback), new DelegateFactory.DelegateValue(UIDrawCall_OnRenderCallback));
        // The HitCheck handler's result decides the widget's hit test, so it must return the bool
        // its delegate type expects.
        dict.Add(typeof(UIWidget.HitCheck), new DelegateFactory.DelegateValue(UIWidget_HitCheck));
        dict.Add(typeof(UIProgressBar.OnDragFinished), new DelegateFactory.DelegateValue(UIProgressBar_OnDragFinished));
        dict.Add(typeof(UIGrid.OnReposition), new DelegateFactory.DelegateValue(UIGrid_OnReposition));
        // Comparison<Transform> is registered on its own, without the Predicate/Action pair used
        // for record types.
        dict.Add(typeof(System.Comparison<UnityEngine.Transform>), new DelegateFactory.DelegateValue(Comparison_Transform));
        // The UIInput.OnValidate handler must return the character its delegate type expects.
        dict.Add(typeof(UIInput.OnValidate), new DelegateFactory.DelegateValue(UIInput_OnValidate));
        dict.Add(typeof(UIScrollView.OnDragNotification), new DelegateFactory.DelegateValue(UIScrollView_OnDragNotification));
        // These are the UIEventListener versions, separate from the UICamera delegates of the same
        // names above.
        dict.Add(typeof(UIEventListener.VoidDelegate), new DelegateFactory.DelegateValue(UIEventListener_VoidDelegate));
        // A script handler given where UIEventListener.VoidDelegate is expected is built through
        // UIEventListener_VoidDelegate, never through UICamera_VoidDelegate. The key is the
        // delegate type the member declares.
        dict.Add(typeof(UIEventListener.BoolDelegate), new DelegateFactory.DelegateValue(UIEventListener_BoolDelegate));
        dict.Add(typeof(UIEventListener.FloatDelegate), new DelegateFactory.DelegateValue(UIEventListener_FloatDelegate));
        dict.Add(typeof(UIEventListener.VectorDelegate), new DelegateFactory.DelegateValue(UIEventListener_VectorDelegate));
        dict.Add(typeof(UIEventListener.ObjectDelegate), new DelegateFactory.DelegateValue(UIEventListener_ObjectDelegate));
        dict.Add(typeof(UIEventListener.KeyCodeDelegate), new DelegateFactory.DelegateValue(UIEventListener_KeyCodeDelegate));
        dict.Add(typeof(UICenterOnChild.OnCenterCallback), new DelegateFactory.DelegateValue(UICenterOnChild_OnCenterCallback));
        // The Spine entries cover the skeleton bone-update hook and the AnimationState event,
        // complete and start/end notifications. Each is a nested delegate type and needs its own
        // key.
        dict.Add(typeof(SkeletonAnimation.UpdateBonesDelegate), new DelegateFactory.DelegateValue(SkeletonAnimation_UpdateBonesDelegate));
        // Spine.AnimationState.EventDelegate and the top-level EventDelegate used in the record
        // entries above share a simple name, but they are different types and different keys.
        // Keeping the Spine and AnimationState prefix in Spine_AnimationState_EventDelegate keeps
        // its method apart from Action_EventDelegate and EventDelegate_Callback.
        dict.Add(typeof(Spine.AnimationState.EventDelegate), new DelegateFactory.DelegateValue(Spine_AnimationState_EventDelegate));
        // The Spine method names keep both the namespace and the outer type. The UnityEngine
        // entries above drop the namespace, as in Camera_CameraCallback for
        // UnityEngine.Camera.CameraCallback.
        dict.Add(typeof(Spine.AnimationState.CompleteDelegate), new DelegateFactory.DelegateValue(Spine_AnimationState_CompleteDelegate));
        // Lookup is by exact key, so this is the last line to extend when a new delegate type is
        // exposed to scripts.
        dict.Add(typeof(Spine.AnimationState.StartEndDelegate), new DelegateFactory.DelegateValue(Spine_AnimationState_StartEndDelegate));
        // SupportSelectController declares two delegate types, each its own key. Their method
        // names follow the same joining rule, giving SupportSelectController_SupportSelectDelegate
        // and SupportSelectController_ReturnDelegate.
        dict.Add(typeof(SupportSelectController.SupportSelectDelegate), new DelegateFactory.DelegateValue(SupportSelectController_SupportSelectDelegate));
        dict.Add(typeof(SupportSelectController.ReturnDelegate), new DelegateFactory.DelegateValue(SupportSelectController_ReturnDelegate));
    }
}
