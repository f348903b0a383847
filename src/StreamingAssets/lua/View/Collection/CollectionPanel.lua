-- The collection panel (CtrlManager "Collection"/"Collection", opened by the lobby once the collection
-- data is in): TabController runs its tabs, its return button bound to it in the panel's layout.
CollectionPanel = {}
