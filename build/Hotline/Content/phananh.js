// The hotline pages' shared script: calls to the site's actions, option lists, tables and the
// request detail panel (information, history, documents, recordings) that every level opens.
var H = {
    q: function (sel, root) { return (root || document).querySelector(sel); },
    esc: function (v) {
        return v == null ? '' : String(v).replace(/[&<>"]/g, function (c) { return '&#' + c.charCodeAt(0) + ';'; });
    },
    // A /Date(ms)/ or ISO date in SystemConfigs.DATE_FORMAT (dd/MM/yyyy).
    date: function (v) {
        var t = new Date(H.time(v)), two = function (n) { return ('0' + n).slice(-2); };
        return isNaN(t) ? (v || '') : two(t.getDate()) + '/' + two(t.getMonth() + 1) + '/' + t.getFullYear();
    },
    // Milliseconds of a /Date(ms)/ or ISO date, NaN for none.
    time: function (v) {
        var m = /\/Date\((-?\d+)\)\//.exec(v || '');
        return m ? +m[1] : Date.parse(v);
    },
    post: function (url, data) {
        var body = data instanceof FormData ? data : new URLSearchParams(data || {});
        return fetch(url, { method: 'POST', body: body, credentials: 'same-origin' }).then(function (r) { return r.text(); });
    },
    json: function (url, data) {
        return H.post(url, data).then(function (t) { return t ? JSON.parse(t) : null; });
    },
    // The named fields of a form; a checkbox gives "true" or "false".
    form: function (f) {
        var o = {};
        Array.prototype.forEach.call(f.elements, function (e) {
            if (!e.name || e.type === 'file') return;
            o[e.name] = e.type === 'checkbox' ? String(e.checked) : e.value;
        });
        return o;
    },
    fill: function (select, list, id, name, all) {
        select.innerHTML = (all ? '<option value="-1">Tất cả</option>' : '') + (list || []).map(function (x) {
            return '<option value="' + H.esc(x[id]) + '">' + H.esc(x[name]) + '</option>';
        }).join('');
    },
    options: function (select, url, id, name, data) {
        return H.json(url, data).then(function (l) { H.fill(select, l, id, name); });
    },
    // Selects for the enabled filters of GeneralStatictis (filtersV2 with its filtersDataV2).
    filters: function (el, filters, data) {
        filters.forEach(function (f, i) {
            if (!f.Enabled) return;
            var label = document.createElement('label');
            label.textContent = f.Label + ' ';
            var s = document.createElement('select');
            s.name = f.Id;
            H.fill(s, data[i].filter(function (o) { return o.Value !== '-1'; }), 'Value', 'Label', true);
            label.appendChild(s);
            el.appendChild(label);
        });
    },
    // cols: [[field, heading]]; actions(row) gives the last cell's buttons.
    table: function (el, rows, cols, actions) {
        var html = '<table><tr>' + cols.map(function (c) { return '<th>' + c[1] + '</th>'; }).join('') + (actions ? '<th></th>' : '') + '</tr>';
        (rows || []).forEach(function (r, i) {
            html += '<tr data-row="' + i + '">' + cols.map(function (c) {
                var v = r[c[0]];
                return '<td>' + H.esc(/^(\/Date\(|\d{4}-\d\d-\d\dT)/.test(v) ? H.date(v) : v) + '</td>';
            }).join('') + (actions ? '<td>' + actions(r) + '</td>' : '') + '</tr>';
        });
        el.innerHTML = html + '</table>' + ((rows || []).length ? '' : '<p>Không có dữ liệu.</p>');
        el.rows = rows;
    },
    // The detail panel of a request opened at a level (1-4); opening it at the request's own level marks it seen.
    detail: function (el, id, capdo) {
        el.innerHTML = '<h3>Phản ánh ' + H.esc(id) + '</h3><div class="info"></div>' +
            '<h4>Lịch sử xử lý</h4><div class="log"></div>' +
            '<h4>Tài liệu</h4><div class="docs"></div>' +
            '<form class="doc-upload"><input type="file" name="file"> <button>Tải tài liệu lên</button></form>' +
            '<form class="doc-post"><input name="contentHeader" placeholder="Tiêu đề"> <input name="contentBody" placeholder="Nội dung"> <button>Thêm ghi chú</button></form>' +
            '<h4>Ghi âm</h4><div class="audio"></div>' +
            '<form class="audio-upload" hidden><input type="file" name="file"> <button>Tải ghi âm lên</button></form>';
        var ref = { yeucau_id: id };
        H.json('/CapDo1/OpenRequestDetail', { yeucau_id: id, capdo: capdo }).then(function (r) {
            H.q('.info', el).innerHTML = r ? '<dl>' + [['nguoigoi_hoten', 'Họ tên'], ['nguoigoi_sdt', 'Điện thoại'], ['nguoigoi_diachi', 'Địa chỉ'],
                ['yeucau_noidung', 'Nội dung'], ['linhvuc_ten', 'Lĩnh vực'], ['donvi_ten', 'Đơn vị xử lý'], ['trangthai_ten', 'Trạng thái'], ['capdo_ten', 'Cấp độ'],
                ['noidung_c1_xuly', 'Nội dung xử lý cấp 1'], ['noidung_c2_xuly', 'Nội dung xử lý cấp 2'], ['noidung_c3_xuly', 'Nội dung xử lý cấp 3'],
                ['noidung_c4_xuly', 'Nội dung xử lý cấp 4'], ['kqtl', 'Kết quả trả lời']].map(function (k) {
                    return r[k[0]] == null ? '' : '<dt>' + k[1] + '</dt><dd>' + H.esc(r[k[0]]) + '</dd>';
                }).join('') + '</dl>' : 'Không tìm thấy.';
        });
        H.json('/CapDo1/lichSuXuLy', ref).then(function (l) {
            H.table(H.q('.log', el), l, [['action_dating', 'Thời gian'], ['nguoidung_ten', 'Người dùng'], ['action', 'Thao tác'], ['noi_dung', 'Nội dung']]);
        });
        var docs = function () {
            H.json('/TaiLieu/getListDocument', ref).then(function (l) {
                H.table(H.q('.docs', el), l, [['content_header', 'Tiêu đề'], ['content_body', 'Nội dung / tệp'], ['created_date', 'Ngày']], function (d) {
                    return d.content_type_id == 2 ? '<a href="' + H.esc(d.content_body) + '">Tải về</a>' : '';
                });
            });
        };
        docs();
        H.upload(H.q('.doc-upload', el), '/TaiLieu/AttachFile', ref, docs);
        H.q('.doc-post', el).onsubmit = function (e) {
            e.preventDefault();
            var d = H.form(this);
            d.yeucau_id = id;
            H.post('/TaiLieu/PostContent', d).then(docs);
        };
        var audio = function () {
            Promise.all([H.json('/CapDo1/GetPlayList', ref), H.json('/CapDo1/GetAudioPermission')]).then(function (a) {
                var can = a[1] || {};
                H.table(H.q('.audio', el), a[0], [['name', 'Tệp'], ['size', 'Cỡ'], ['date', 'Ngày'], ['uploader_name', 'Người tải']], function (f) {
                    return (can.canListen ? '<button data-play="' + f.id + '">Nghe</button>' : '') +
                        (can.canDelete ? ' <button data-del="' + f.id + '">Xóa</button>' : '');
                });
            });
        };
        audio();
        H.q('.audio', el).onclick = function (e) {
            var play = e.target.getAttribute('data-play'), del = e.target.getAttribute('data-del');
            if (play) H.post('/PlayAudio/GetAudioURL', { audio_id: play }).then(function (url) {
                if (url) e.target.outerHTML = '<audio controls autoplay src="' + H.esc(url) + '"></audio>';
            });
            if (del && confirm('Xóa ghi âm?')) H.post('/PlayAudio/DeleteAudio', { audio_id: del }).then(audio);
        };
        H.post('/CapDo1/GetUploadAudioPermission').then(function (p) {
            var f = H.q('.audio-upload', el);
            f.hidden = p !== '1';
            H.upload(f, '/CapDo1/UploadRecordFile', ref, audio);
        });
    },
    // Posts the form's file with the extra fields, then calls done with the answer.
    upload: function (form, url, extra, done) {
        form.onsubmit = function (e) {
            e.preventDefault();
            var d = new FormData(form);
            for (var k in extra) d.append(k, extra[k]);
            H.post(url, d).then(done);
        };
    },
    // A listing page: the filter form f reloads the table from url; actions and onRow as in table.
    listing: function (f, out, url, cols, actions, onClick) {
        var load = function () {
            H.json(url, H.form(f)).then(function (rows) { H.table(out, rows, cols, actions); });
        };
        f.onsubmit = function (e) { e.preventDefault(); load(); };
        out.onclick = function (e) {
            var tr = e.target.closest('tr[data-row]'), act = e.target.getAttribute('data-act');
            if (tr && act) onClick(act, out.rows[+tr.getAttribute('data-row')], load);
        };
        load();
        return load;
    },
    saveReport: function (answer) {
        var r = typeof answer === 'string' ? (answer ? JSON.parse(answer) : null) : answer;
        return r ? '<a href="' + H.esc(r.Link) + '" download="' + H.esc(r.TieuDe) + '">' + H.esc(r.TieuDe) + '</a>' : 'Lỗi khi xuất báo cáo.';
    }
};
