-- Module of the panel object named "ScriptPanel": the lifecycle functions ScriptPanel calls.
local M = { ticks = 0 }

function M.Awake(panel)
    M.panel = panel
    panel.UpdateInterval = 0.5
end

function M.onInit(self)
    self.inited = true
end

function M.onShow(self)
    self.shown = true
end

function M.onHide(self)
    self.shown = false
end

function M.Update(panel)
    M.ticks = M.ticks + 1
end

function M.onDestroy(self)
    self.panel = nil
end

return M
