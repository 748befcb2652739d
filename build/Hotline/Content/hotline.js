// Small helpers for the hotline pages: post a form to an action and read its JSON, fill selects and tables.
function hlPost(url, data) {
    return fetch(url, { method: 'POST', credentials: 'same-origin', body: new URLSearchParams(data || {}) })
        .then(function (r) { return r.text(); })
        .then(function (t) { try { return JSON.parse(t); } catch (e) { return t; } });
}
function hlGet(url) {
    return fetch(url, { credentials: 'same-origin' }).then(function (r) { return r.json(); });
}
function hlOptions(select, items, valueKey, textKey, selected) {
    select.innerHTML = '';
    (items || []).forEach(function (it) {
        var o = document.createElement('option');
        o.value = it[valueKey]; o.textContent = it[textKey];
        if (String(it[valueKey]) === String(selected)) o.selected = true;
        select.appendChild(o);
    });
}
// columns: [[key, title], ...]; actions: [[label, function(row)], ...]
function hlTable(table, rows, columns, actions) {
    var html = '<tr>' + columns.map(function (c) { return '<th>' + c[1] + '</th>'; }).join('') + (actions ? '<th></th>' : '') + '</tr>';
    table.innerHTML = html;
    (rows || []).forEach(function (row) {
        var tr = document.createElement('tr');
        columns.forEach(function (c) {
            var td = document.createElement('td');
            td.textContent = row[c[0]] == null ? '' : row[c[0]];
            tr.appendChild(td);
        });
        if (actions) {
            var td = document.createElement('td');
            actions.forEach(function (a) {
                var b = document.createElement('button');
                b.type = 'button'; b.textContent = a[0];
                b.onclick = function () { a[1](row); };
                td.appendChild(b);
            });
            tr.appendChild(td);
        }
        table.appendChild(tr);
    });
}
function hlForm(form) {
    var data = {};
    Array.prototype.forEach.call(form.elements, function (e) {
        if (!e.name) return;
        data[e.name] = e.type === 'checkbox' ? (e.checked ? 'true' : 'false') : e.value;
    });
    return data;
}
