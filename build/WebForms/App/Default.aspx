<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Web.App.Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>办公平台</title>
    <style type="text/css">
        body { margin: 0; font-size: 12px; }
        #menu { position: absolute; left: 0; top: 0; bottom: 0; width: 150px; overflow: auto; border-right: 1px solid #ccc; }
        #menu ul { list-style: none; margin: 0; padding: 2px 0 2px 10px; }
        #tabs { position: absolute; left: 151px; right: 0; top: 0; height: 24px; border-bottom: 1px solid #ccc; }
        #tabs span { display: inline-block; padding: 4px 8px; cursor: pointer; }
        #tabs span.on { background: #dde8f5; }
        #pages { position: absolute; left: 151px; right: 0; top: 25px; bottom: 0; }
        #pages iframe { display: none; width: 100%; height: 100%; border: 0; }
        #pages iframe.on { display: block; }
        #pages iframe.busy { opacity: 0.5; cursor: wait; }
        #mask { display: none; position: fixed; left: 0; top: 0; right: 0; bottom: 0; background: rgba(0, 0, 0, 0.3); }
        #dialog { position: absolute; left: 50%; top: 50%; transform: translate(-50%, -50%); background: #fff; border: 1px solid #888; }
        #dialog div { padding: 4px 8px; background: #dde8f5; }
        #dialog iframe { display: block; width: 100%; border: 0; }
    </style>
    <script type="text/javascript">
        // The site's pages run in the tabs of this page and call it as their parent: addTab opens a page in a tab,
        // popup shows a page (a picker) in the dialog, or marks a tab's page busy while its form is sent.
        function addTab(id, title, url, icon) {
            var tab = document.getElementById('tab_' + id);
            if (!tab) {
                tab = document.createElement('span');
                tab.id = 'tab_' + id;
                if (icon) tab.appendChild(document.createElement('img')).src = icon;
                tab.appendChild(document.createTextNode(' ' + title + ' '));
                tab.appendChild(document.createElement('b')).textContent = '×';
                tab.onclick = function (e) { if (e.target.tagName == 'B') closeTab(id); else showTab(id); };
                document.getElementById('tabs').appendChild(tab);
                var page = document.createElement('iframe');
                page.id = 'page_' + id;
                page.src = url;
                document.getElementById('pages').appendChild(page);
            }
            showTab(id);
        }

        function showTab(id) {
            var tabs = document.querySelectorAll('#tabs span, #pages iframe');
            for (var i = 0; i < tabs.length; i++) tabs[i].classList.toggle('on', tabs[i].id.substr(tabs[i].id.indexOf('_') + 1) == id);
        }

        function closeTab(id) {
            document.getElementById('tabs').removeChild(document.getElementById('tab_' + id));
            document.getElementById('pages').removeChild(document.getElementById('page_' + id));
            var last = document.querySelector('#tabs span:last-child');
            if (last) showTab(last.id.substr(4));
        }

        // The page that opened the dialog and its two fields (value, text) that a pick fills.
        var picker = null;

        function popup(win, title, url, targets, mode, width, height) {
            if (url === undefined) {
                var page = win.frameElement;
                page.classList.add('busy');
                page.addEventListener('load', function () { page.classList.remove('busy'); }, { once: true });
                return;
            }
            picker = { win: win, targets: targets || [] };
            document.getElementById('dialogTitle').textContent = title;
            document.getElementById('dialog').style.width = (width || 600) + 'px';
            var frame = document.getElementById('dialogFrame');
            frame.style.height = (height || 400) + 'px';
            frame.src = new URL(url, win.location.href).href;
            document.getElementById('mask').style.display = 'block';
        }

        function field(i) { return picker && picker.targets[i] ? picker.win.document.getElementById(picker.targets[i]) : null; }

        // A picker has loaded: the entries already in the opener's value field are ticked.
        function pickerLoaded() {
            if (!field(0)) return;
            var chosen = field(0).value.split(','), inputs = document.getElementById('dialogFrame').contentDocument.querySelectorAll('input[type=checkbox], input[type=radio]');
            for (var i = 0; i < inputs.length; i++) inputs[i].checked = chosen.indexOf(inputs[i].value) >= 0;
        }

        // The picker's OK: the ticked entries' values and their labels go to the opener's two fields.
        function pick(doc) {
            var values = [], texts = [], inputs = doc.querySelectorAll('input:checked');
            for (var i = 0; i < inputs.length; i++) {
                values.push(inputs[i].value);
                texts.push(doc.querySelector('label[for="' + inputs[i].id + '"]').textContent);
            }
            if (field(0)) field(0).value = values.join(',');
            if (field(1)) field(1).value = texts.join(',');
            closePopup();
        }

        function closePopup() {
            picker = null;
            document.getElementById('mask').style.display = 'none';
            document.getElementById('dialogFrame').src = 'about:blank';
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div id="menu">
            <asp:PlaceHolder ID="phMenu" runat="server"></asp:PlaceHolder>
        </div>
    </form>
    <div id="tabs"></div>
    <div id="pages"></div>
    <div id="mask">
        <div id="dialog">
            <div><b id="dialogTitle"></b> <a href="javascript:closePopup()">关闭</a></div>
            <iframe id="dialogFrame" onload="pickerLoaded()"></iframe>
        </div>
    </div>
</body>
</html>
