// Layout helpers the framework's pages call. The tab strip reads its selected tab from the form field
// Nevron_TabStrip_SelectedIndex, so the page keeps that field with the active tab and with the tab a click posts.
function adjustRootDivSize() {
    var root = document.getElementById('rootDiv');
    if (root) { root.style.height = window.innerHeight + 'px'; }
    var form = document.forms[0];
    if (!form || form.Nevron_TabStrip_SelectedIndex) { return; }
    var field = document.createElement('input');
    field.type = 'hidden';
    field.name = 'Nevron_TabStrip_SelectedIndex';
    var tabs = document.querySelectorAll('ul.TabStrip li.TabContent');
    for (var i = 0; i < tabs.length; i++) {
        if (tabs[i].className.indexOf('TabStateActive') >= 0) { field.value = i; }
    }
    form.appendChild(field);
    var postBack = window.__doPostBack;
    window.__doPostBack = function (target, argument) {
        if (/^\d+$/.test(argument)) { field.value = argument; }
        postBack(target, argument);
    };
}
function ReprogramTree(treeId) {
}
