-- The VIP panel (CtrlManager "Activity"/"VIP", from the lobby): VIP runs it, its buttons bound to it
-- in the panel's layout.
VIPPanel = {}
