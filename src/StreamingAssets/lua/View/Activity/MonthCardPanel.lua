-- The month card panel (CtrlManager "Activity"/"MonthCard", from the lobby): MonthCard runs it, its
-- buttons bound to it in the panel's layout.
MonthCardPanel = {}
