-- The story animation shown before login. The C# LoginAniStart calls End when the animation
-- finishes or the player skips it.
StoryAnimationCtrl = {}

StoryAnimationCtrl.ended = false

function StoryAnimationCtrl.End()
    StoryAnimationCtrl.ended = true
    print('StoryAnimationCtrl.End')
end
