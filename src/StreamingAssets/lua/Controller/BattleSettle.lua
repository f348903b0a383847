-- The BattleSettle scene (the win and lose screens, BattleSettleController): the lose screen's retry
-- below the support picker's level sends the stage's entry request from here, whose reply opens the
-- battle again (a refused entry shows its error box).
BattleSettle = {}

function BattleSettle.Awake(obj)
    behaviour(obj):AddOnSocket('connector.battleHandler.entryCopies', function(reply)
        whenAccepted(reply, function() LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('Fight') end)
    end)
end
