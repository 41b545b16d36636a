-- WhiteMacro database (mdb/wmdb.db): the build makes it from this file when there is none.

-- マクロ明細 (1行 = 1入力イベント)
create table macro_detail (
    macro_id                 text    not null,
    func_seq                 integer not null,
    time_seq                 integer not null,
    interval                 integer,
    function                 text,
    operate                  text,
    key_key_code             integer,
    key_scan_code            integer,
    mouse_point_x            integer,
    mouse_point_y            integer,
    mouse_xbutton_controlled integer
);

-- マクロ一覧 (remarks = タイトル)
create table list_data (
    macro_id       text    primary key,
    list_order     integer not null,
    loop_count     integer not null,
    play_speed     real    not null,
    place_position text,
    remarks        text
);

-- 設定
create table init (
    item  text primary key,
    value text
);

insert into init (item, value) values ('WmSet_KeySubPlayStop',     'Shift');
insert into init (item, value) values ('WmSet_KeyMainPlayStart',   'F01');
insert into init (item, value) values ('WmSet_KeySubPlayStart',    'Shift');
insert into init (item, value) values ('WmSet_KeyMainRecordStart', 'F01');
insert into init (item, value) values ('WmSet_KeySubRecordStart',  'Ctrl');
insert into init (item, value) values ('WmSet_KeyMainRecordStop',  'F02');
insert into init (item, value) values ('WmSet_KeySubRecordStop',   'Ctrl');
insert into init (item, value) values ('WmSet_KeyDispShortCut',    'True');
insert into init (item, value) values ('WmSet_InitLoopCount',      '1');
insert into init (item, value) values ('WmSet_InitPlaySpeed',      '1');
insert into init (item, value) values ('WmSet_InitPlacePosition',  '右下');
