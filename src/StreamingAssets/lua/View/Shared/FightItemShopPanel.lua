-- The missing-items offer of the soldier evolve screen (CtrlManager "Shared"/"FightItemShop": the
-- items, the price, the money type and the EventDelegate that buys them), as the pack offer.
require "View/Shared/FightPackShopPanel"

FightItemShopPanel = {}

function FightItemShopPanel.Awake(obj)
    FightPackShopPanel.Open(obj, 'FightItemShop')
end
