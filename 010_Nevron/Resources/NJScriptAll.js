// The ThinWeb client script (Nevron.ThinWeb.Minified.NJScriptAll.js), in its plainest working form: it holds
// the objects and functions that the server-side code names in the scripts it writes into the page and in
// its command lists. A control finds its state element, sends its requests to the control's handler URL
// ("Request=LS;Id=<state id>!<request>", requests "NAME;Key=Value|Key=Value" joined by '!') and runs the
// command list that comes back (a flat array: each command's name followed by its arguments).

function NPoint(x, y) { this.X = x; this.Y = y; }
function NSize(width, height) { this.Width = width; this.Height = height; }
function NRect(x, y, width, height) { this.X = x; this.Y = y; this.Width = width; this.Height = height; }

function NPlace(element, rect)
{
    $(element).css({ position: "absolute", left: rect.X + "px", top: rect.Y + "px", width: rect.Width + "px", height: rect.Height + "px" });
}

// A text box of the SPVision designer commits its value, then runs the action.
function CommitTextBoxValue(id, action)
{
    $("#" + id).trigger("change");
    action();
}

var NClientNode =
{
    GetFromHtmlElement: function (element)
    {
        return element && element.NHost ? element.NHost : null;
    }
};

// The requests the server's RequestFactory takes.
var NRequest =
{
    Make: function (name, params)
    {
        var parts = [];
        for (var key in params) { parts.push(key + "=" + params[key]); }
        return name + ";" + parts.join("|");
    },
    GetUpdateScriptRequest: function () { return NRequest.Make("GUS", {}); },
    ToggleAutoUpdateRequest: function () { return NRequest.Make("TAU", {}); },
    ToggleExclusiveToolRequest: function (toolType) { return NRequest.Make("TETR", { ToolType: toolType }); },
    ToggleNonExclusiveToolRequest: function (toolType) { return NRequest.Make("TNETR", { ToolType: toolType }); },
    SaveStateRequest: function (fileName, format) { return NRequest.Make("SaveDocumentState", { FileName: fileName, Format: format }); },
    SaveImage: function (fileName, mimeType, autoSize, size, resolution)
    {
        return NRequest.Make("SaveImage", { FileName: fileName, MimeType: mimeType, AutoSize: autoSize ? "True" : "False", Width: size.Width, Height: size.Height, Resolution: resolution });
    }
};

// The chart's own requests: the data zoom tool selects the panel it was dragged over, then zooms it; the toolbar's
// 3D and lighting toggles act on the active chart.
var NChartRequest =
{
    SelectActivePanelRequest: function (panelId) { return NRequest.Make("SAP", { Id: panelId }); },
    DataZoomRequest: function (x1, y1, x2, y2, allowX, allowY)
    {
        return NRequest.Make("DZ", { X1: x1, Y1: y1, X2: x2, Y2: y2, AX: allowX ? "True" : "False", AY: allowY ? "True" : "False" });
    },
    ToggleChart3DRequest: function () { return NRequest.Make("T3D", {}); },
    ToggleChartLightingRequest: function () { return NRequest.Make("TL", {}); }
};

// The diagram's own requests (its toolbar's zoom and layout buttons); the layout is the CanvasLayout's integer value.
var NDiagramRequest =
{
    GetZoomInRequest: function () { return NRequest.Make("ZI", {}); },
    GetZoomOutRequest: function () { return NRequest.Make("ZO", {}); },
    GetSetLayoutRequest: function (layout, resetZoom) { return NRequest.Make("SL", { Layout: layout, ResetZoom: resetZoom ? "True" : "False" }); }
};

function NThinWebControl(element, id, serviceUrl, pageUrl)
{
    this.Element = element;
    this.Id = id;
    this.ServiceUrl = serviceUrl;
    this.PageUrl = pageUrl;
    this.Toolbar = null;
    this.View = $("<div class='NView'></div>").css({ position: "absolute", overflow: "hidden" }).appendTo(element)[0];
    this.Panels = [];
    this.AutoUpdate = null;
    element.NHost = this;
}

NThinWebControl.prototype.GetRequestUrl = function (request)
{
    return this.ServiceUrl + "?Request=LS;Id=" + this.Id + "!" + request;
};

NThinWebControl.prototype.ExecuteServiceRequest = function (request)
{
    var host = this;
    $.ajax({ url: this.GetRequestUrl(request), dataType: "text", cache: false,
        success: function (text) { host.ExecuteCommands(eval("(" + text + ")")); } });
};

NThinWebControl.prototype.ExecuteWindowRequest = function (request)
{
    window.open(this.GetRequestUrl(request));
};

// Runs the command list: each name takes as many of the following values as the server writes for it. Every update
// carries the whole toolbar; the shown one keeps its elements when the update's is the same (a button replaced
// between mouse-down and mouse-up gets no click). A button's image address (its second value) is new each time.
NThinWebControl.prototype.ExecuteCommands = function (list)
{
    var commands = [];
    var toolbar = "";
    var i = 0;
    while (i < list.length && this.Arguments[list[i]] !== undefined)
    {
        var name = list[i++];
        var args = list.slice(i, i + this.Arguments[name]);
        i += this.Arguments[name];
        commands.push({ Name: name, Args: args });
        if (name.indexOf("Toolbar") >= 0)
        {
            toolbar += JSON.stringify([name, args.slice(0, 1), args.slice(2)]);
        }
    }
    var keepToolbar = toolbar != "" && toolbar == this.ToolbarCommands;
    this.ToolbarCommands = toolbar || this.ToolbarCommands;
    for (var j = 0; j < commands.length; j++)
    {
        var handler = this[commands[j].Name];
        if (handler && !(keepToolbar && commands[j].Name.indexOf("Toolbar") >= 0))
        {
            handler.apply(this, commands[j].Args);
        }
    }
};

// The argument counts of the commands both controls receive (NClientCommand, UpdateResponse).
NThinWebControl.prototype.Arguments =
{
    ShowError: 1, RemoveToolbar: 0, CreateToolbar: 1, CreateToolbarCheckButton: 7, CreateToolbarButton: 6, CreateToolbarSeparator: 0,
    CreateBrowserRedirectTool: 1, CreateClientMouseEventTool: 0, CreateCursorTool: 0, CreatePostbackTool: 2,
    CreateServerMouseEventTool: 8, CreateTooltipTool: 6, SetAutoUpdate: 2, ClearClientTools: 0, CustomCommand: 1, UpdateSizes: 3
};

// The control's element has no font size (font-size:0px), so the error's text takes its own.
NThinWebControl.prototype.ShowError = function (message)
{
    $(this.View).empty().append($("<div></div>").css("font-size", "12px").html(message));
};

NThinWebControl.prototype.RemoveToolbar = function ()
{
    $(this.Toolbar).remove();
    this.Toolbar = null;
};

NThinWebControl.prototype.CreateToolbar = function (height)
{
    this.Toolbar = $("<div class='NToolbar'></div>").css({ position: "absolute", left: "0px", top: "0px", height: height + "px" }).prependTo(this.Element)[0];
};

// A button's image is a request of its own: the button has the toolbar's image size (16 x 16) before its image loads,
// so the buttons after it keep their places. With its border and margin it takes the 22 x 22 the server counts for an item.
NThinWebControl.prototype.CreateToolbarButton = function (name, imageUrl, tooltip, script, enabled, unpressOnResponse)
{
    var button = $("<img class='NToolbarButton'/>").attr({ id: this.Id + "_" + name, src: imageUrl, title: tooltip }).css({ margin: "2px", border: "1px solid #A0A0A0", width: "16px", height: "16px" });
    if (enabled)
    {
        button.click(function () { eval(script); });
    }
    $(this.Toolbar).append(button);
    return button;
};

NThinWebControl.prototype.CreateToolbarCheckButton = function (name, imageUrl, tooltip, script, enabled, unpressOnResponse, checked)
{
    this.CreateToolbarButton(name, imageUrl, tooltip, script, enabled, unpressOnResponse).css("background-color", checked ? "#C0C0C0" : "");
};

NThinWebControl.prototype.CreateToolbarSeparator = function ()
{
    $(this.Toolbar).append($("<span class='NToolbarSeparator'></span>").css({ margin: "0 3px", borderLeft: "1px solid #A0A0A0" }));
};

NThinWebControl.prototype.SetAutoUpdate = function (enabled, delay)
{
    var host = this;
    clearInterval(this.AutoUpdate);
    this.AutoUpdate = enabled ? setInterval(function () { host.ExecuteServiceRequest(NRequest.Make("AU", {}) + "!" + NRequest.GetUpdateScriptRequest()); }, delay) : null;
};

NThinWebControl.prototype.ClearClientTools = function ()
{
    $(this.View).off("mousedown mouseup");
};

NThinWebControl.prototype.UpdateSizes = function (viewSize, viewBounds, toolbarSize)
{
    $(this.Element).css({ width: viewSize.Width + "px", height: viewSize.Height + "px" });
    NPlace(this.View, viewBounds);
    if (this.Toolbar)
    {
        $(this.Toolbar).css({ width: toolbarSize.Width + "px", height: toolbarSize.Height + "px" });
    }
};

// Draws a scrollbar's track where the server places it (its position is set by the server's zoom and pan).
NThinWebControl.prototype.DrawScrollbar = function (bounds, borderColor, fillColor, minimum, maximum, largeChange, position, horizontal)
{
    var bar = $("<div class='NScrollbar'></div>").css({ border: "1px solid " + borderColor, backgroundColor: fillColor, boxSizing: "border-box" }).appendTo(this.View);
    NPlace(bar[0], bounds);
    var length = horizontal ? bounds.Width : bounds.Height;
    var thumb = $("<div></div>").css({ position: "absolute", backgroundColor: borderColor }).appendTo(bar);
    var size = Math.max(4, length * largeChange / Math.max(1, maximum - minimum));
    var offset = length * position / Math.max(1, maximum - minimum);
    thumb.css(horizontal ? { left: offset + "px", top: "0px", width: size + "px", height: "100%" } : { top: offset + "px", left: "0px", height: size + "px", width: "100%" });
};

// The old image stays on the page until the new one has loaded (the handler may serve it a second later).
NThinWebControl.prototype.ShowImage = function (bounds, url)
{
    $(this.View).children(".NScrollbar").remove();
    var old = $(this.View).children("img");
    var image = $("<img/>").attr("src", url).appendTo(this.View).on("load", function () { old.remove(); });
    NPlace(image[0], bounds);
};

function NThinChartControl(element, id, serviceUrl, pageUrl)
{
    NThinWebControl.call(this, element, id, serviceUrl, pageUrl);
}
NThinChartControl.prototype = Object.create(NThinWebControl.prototype);
NThinChartControl.prototype.constructor = NThinChartControl;

// The chart's commands (ClientCommandNames) and their argument counts.
NThinChartControl.prototype.Arguments = $.extend({}, NThinWebControl.prototype.Arguments,
{
    CreateInstantImage: 4, CreateTiledImage: 10, CreateHScrollbar: 14, CreateVScrollbar: 14, ClearPanelData: 0, CreateChartPanelData: 5,
    CreateContentPanelData: 3, CreateTiledChartPanelData: 10, SetTiledHostsPosition: 5, AttachXScrollbarToPlots: 3, AttachYScrollbarToPlots: 3,
    UnfreezeScrollbars: 0, CreateDataZoomTool: 4, CreateTrackballTool: 0, CreateIndicatorDragTool: 0, CreatePanelSelectorTool: 0,
    CreatePanelDragTool: 0, CreateDataPanTool: 0
});

NThinChartControl.prototype.CreateInstantImage = function (contentAreaId, size, url, imageMap)
{
    this.ShowImage(new NRect(0, 0, size.Width, size.Height), url);
};

NThinChartControl.prototype.CreateHScrollbar = function (areaId, id, bounds, borderColor, fillColor, minimum, maximum, smallChange, largeChange, position)
{
    this.DrawScrollbar(bounds, borderColor, fillColor, minimum, maximum, largeChange, position, true);
};

NThinChartControl.prototype.CreateVScrollbar = function (areaId, id, bounds, borderColor, fillColor, minimum, maximum, smallChange, largeChange, position)
{
    this.DrawScrollbar(bounds, borderColor, fillColor, minimum, maximum, largeChange, position, false);
};

NThinChartControl.prototype.ClearPanelData = function ()
{
    this.Panels = [];
};

NThinChartControl.prototype.CreateChartPanelData = function (panelId, isActive, contentArea, plotBounds, enable3D)
{
    this.Panels.push({ Id: panelId, Plot: plotBounds });
};

// Dragging over a chart panel's plot zooms it: the panel is selected, then zoomed to the dragged rectangle.
NThinChartControl.prototype.CreateDataZoomTool = function (allowX, allowY, horzAscending, vertAscending)
{
    var host = this;
    var start = null;
    $(this.View).on("mousedown", function (e) { start = host.ViewPoint(e); return false; });
    $(this.View).on("mouseup", function (e)
    {
        if (start == null)
        {
            return;
        }
        var end = host.ViewPoint(e);
        var request = host.GetDataZoomRequest(start, end, allowX, allowY);
        start = null;
        if (request != null)
        {
            host.ExecuteServiceRequest(request);
        }
    });
};

NThinChartControl.prototype.ViewPoint = function (e)
{
    var offset = $(this.View).offset();
    return new NPoint(Math.round(e.pageX - offset.left), Math.round(e.pageY - offset.top));
};

NThinChartControl.prototype.GetDataZoomRequest = function (start, end, allowX, allowY)
{
    for (var i = 0; i < this.Panels.length; i++)
    {
        var plot = this.Panels[i].Plot;
        if (start.X >= plot.X && start.X <= plot.X + plot.Width && start.Y >= plot.Y && start.Y <= plot.Y + plot.Height)
        {
            return NChartRequest.SelectActivePanelRequest(this.Panels[i].Id) + "!" + NChartRequest.DataZoomRequest(start.X, start.Y, end.X, end.Y, allowX, allowY);
        }
    }
    return null;
};

function NThinDiagramControl(element, id, serviceUrl, pageUrl)
{
    NThinWebControl.call(this, element, id, serviceUrl, pageUrl);
}
NThinDiagramControl.prototype = Object.create(NThinWebControl.prototype);
NThinDiagramControl.prototype.constructor = NThinDiagramControl;

// The diagram's commands (ServiceCommandNames) and their argument counts.
NThinDiagramControl.prototype.Arguments = $.extend({}, NThinWebControl.prototype.Arguments,
{
    CreateImage: 4, CreateTiledImage: 7, SetWindow: 1, CreateHScrollbar: 10, CreateVScrollbar: 10, SetHostLocation: 1,
    UnfreezeScrollbars: 0, CreatePanTool: 0, CreateRectZoomTool: 0
});

// The image is the whole document at the view's size; the viewport shows it unscaled from the window's origin.
NThinDiagramControl.prototype.CreateImage = function (viewportBounds, documentSize, url, imageMap)
{
    this.ShowWindow(viewportBounds).append($("<img/>").attr("src", url).css({ position: "absolute", left: "0px", top: "0px" }));
};

// A document larger than the tiling threshold comes in tiles: the viewport asks for the tiles it shows (window pixels),
// each update anew (a tile's address is the same at every zoom, so it carries the time as the service requests do).
NThinDiagramControl.prototype.CreateTiledImage = function (viewportBounds, documentSize, tileSize, tilingInfo, requestName, stateUrl, loaderUrl)
{
    var area = this.ShowWindow(viewportBounds);
    var time = new Date().getTime();
    for (var y = 0; y < Math.min(documentSize.Height, viewportBounds.Height); y += tileSize.Height)
    {
        for (var x = 0; x < Math.min(documentSize.Width, viewportBounds.Width); x += tileSize.Width)
        {
            var url = stateUrl + "!" + NRequest.Make(requestName, { X: x, Y: y, Width: tileSize.Width, Height: tileSize.Height }) + "&_=" + time;
            area.append($("<img/>").attr("src", url).css({ position: "absolute", left: x + "px", top: y + "px" }));
        }
    }
};

NThinDiagramControl.prototype.ShowWindow = function (bounds)
{
    $(this.View).children(".NWindow, .NScrollbar").remove();
    var area = $("<div class='NWindow'></div>").css({ overflow: "hidden" }).appendTo(this.View);
    NPlace(area[0], bounds);
    return area;
};

NThinDiagramControl.prototype.CreateHScrollbar = function (bounds, borderColor, fillColor, minimum, maximum, smallChange, largeChange, position)
{
    this.DrawScrollbar(bounds, borderColor, fillColor, minimum, maximum, largeChange, position, true);
};

NThinDiagramControl.prototype.CreateVScrollbar = function (bounds, borderColor, fillColor, minimum, maximum, smallChange, largeChange, position)
{
    this.DrawScrollbar(bounds, borderColor, fillColor, minimum, maximum, largeChange, position, false);
};
