-- Lua side of the start. The C# GameManager (a LuaBehaviour on the "GameManager" object) runs this
-- file after Logic/Network, then calls GameManager.LuaScriptPanel and, once its managers are up,
-- GameManager.OnInitOK.
require "Logic/CtrlManager"
require "Logic/UIHelper"
require "Logic/Functions"
require "Logic/DataChangeSystem"
require "Controller/StoryAnimationCtrl"
require "Controller/Loading"
require "Controller/LanguageLoading"
require "Controller/Lobby"
require "Controller/BattlePrepare"
require "Controller/GoldFightPrepare"
require "Controller/InstanceChange"
require "Controller/Arena"
require "Controller/AncientBattle"
require "Controller/FriendFight"
require "Controller/LotteryResult"
require "Controller/Upgrade"
require "Controller/AdvancedMaterial"
require "Controller/BattleSettle"

GameManager = {}

-- The names of the shared panels whose scripts (View/Shared/<name>Panel.lua) the start runs, one
-- value each. None: each panel's script runs when its panel is created (PanelManager.CreatePanel).
function GameManager.LuaScriptPanel()
end

-- The C# managers are initialised: set up the controllers.
function GameManager.OnInitOK()
    CtrlManager.Init()
    print('GameManager.OnInitOK')
end
