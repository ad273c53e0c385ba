-- The plug-in's database (PostgreSQL 15): the moves that the report and the detail form read, and the four
-- procedures as functions. Result columns are quoted in the case the grids use.

-- 倉庫異動: warehouse moves
CREATE TABLE sto_move (
    id            serial PRIMARY KEY,
    full_id       varchar(50) NOT NULL,  -- item code
    create_date   date,                  -- 建立日期
    op_open_time  timestamp NOT NULL,    -- 異動時間
    check_date    varchar(50),           -- 單據類別
    name_zh       varchar(100),          -- 品名 (中文)
    name_en       varchar(100),          -- 品名 (English)
    cost_count    numeric(18,3),         -- 數量
    turn_acco_sum numeric(18,2),         -- 金額
    factory_id    varchar(50),           -- 廠商
    ser_id        varchar(50),           -- 序號
    inv_date      date NOT NULL,         -- 庫存日期
    dep_name      varchar(100),          -- 部門
    vouchered     boolean NOT NULL       -- 已憑證
);

-- 門市異動: store moves
CREATE TABLE pos_move (
    id            serial PRIMARY KEY,
    full_id       varchar(50) NOT NULL,
    inv_date      date NOT NULL,
    sto_no        varchar(50),
    move_date     timestamp NOT NULL,
    name_zh       varchar(100),
    name_en       varchar(100),
    turn_acco_sum numeric(18,2),
    qty_begin     numeric(18,3),
    qty_in        numeric(18,3),
    qty_out       numeric(18,3),
    qty_adjust    numeric(18,3),
    qty_transfer  numeric(18,3),
    amt_in        numeric(18,2),
    amt_out       numeric(18,2),
    doc_no        varchar(50),
    doc_date      date,
    vendor_id     varchar(50),
    factory_id    varchar(50),
    factory_name  varchar(100),
    create_user   varchar(50),
    create_name   varchar(100),
    update_user   varchar(50),
    update_name   varchar(100),
    create_time   timestamp,
    update_time   timestamp,
    ser_id        varchar(50),
    dep_name      varchar(100),
    vouchered     boolean NOT NULL
);

-- Движения по коду: each item's moves (movement documents) with the unit cost calculated at each
CREATE TABLE item_move (
    doc_task_key    integer PRIMARY KEY,
    full_id         varchar(50) NOT NULL,
    doc_date        timestamp NOT NULL,
    doc_num         varchar(50),
    task_name       varchar(100),
    doc_type        varchar(50),
    doc_tr_type     varchar(10),
    flags           varchar(10),
    initiator_sname varchar(100),
    move_qty        numeric(18,3),
    stock_qty       numeric(18,3),
    res_cost        numeric(18,3),
    move_cost       numeric(18,2),
    start_cost      numeric(18,3),
    cost_difference numeric(18,3),
    eld_move_cost   numeric(18,2),
    eld_stock_qty   numeric(18,3),
    doc_note        varchar(200),
    attr3           varchar(50)
);

-- the rows of each movement document
CREATE TABLE item_move_row (
    id            serial PRIMARY KEY,
    doc_task_key  integer NOT NULL REFERENCES item_move,
    doc_task_name varchar(100),
    move_qty      numeric(18,3),
    doc_tr_type   varchar(10),
    move_cost     numeric(18,2),
    doc_note      varchar(200),
    cost1         numeric(18,3),
    cost2         numeric(18,3),
    cost3         numeric(18,3),
    attr1         varchar(50),
    attr_date1    timestamp,
    attr2         numeric(18,3),
    attr_date2    timestamp,
    flags         varchar(10),
    check_result  varchar(10),           -- 'Error' where the row fails its check
    deleted       boolean NOT NULL DEFAULT false
);

-- the check keys of each move: the fields whose check failed
CREATE TABLE item_move_check (
    doc_task_key integer NOT NULL REFERENCES item_move,
    field_name   varchar(50) NOT NULL
);

-- Warehouse moves whose move time falls on a day from StartDate's to EndDate's (both included), whose voucher
-- flag is CreateStatus (true: 已憑證) and whose stock date lies at least Require days before EndDate;
-- IsEnglish: the English item name in ComboName, else the Chinese one.
CREATE FUNCTION sp_select_Sto_Move_History(StartDate timestamp, EndDate timestamp, CreateStatus boolean, IsEnglish boolean, Require integer)
RETURNS TABLE ("createDate" date, "OPOpenId" timestamp, "CheckDate" varchar, "ComboName" varchar, "CostCountsum" numeric,
               "TurnAccoSum" numeric, "FactoryId" varchar, "SerId" varchar, "InvDate" date, "Dep_name" varchar, full_id varchar)
LANGUAGE sql STABLE AS $$
    SELECT create_date, op_open_time, check_date, CASE WHEN IsEnglish THEN name_en ELSE name_zh END, cost_count,
           turn_acco_sum, factory_id, ser_id, inv_date, dep_name, full_id
    FROM sto_move
    WHERE op_open_time >= StartDate::date AND op_open_time < EndDate::date + 1
      AND vouchered = CreateStatus
      AND inv_date <= EndDate::date - Require
    ORDER BY op_open_time, id
$$;

-- Store moves, by the same rules on the move date (Move_Date).
CREATE FUNCTION sp_select_Pos_Move_History(StartDate timestamp, EndDate timestamp, CreateStatus boolean, IsEnglish boolean, Require integer)
RETURNS TABLE ("InvDate" date, "Sto_no" varchar, "Move_Date" timestamp, "ComboName" varchar, "TurnAccoSum" numeric,
               "Qty_Begin" numeric, "Qty_In" numeric, "Qty_Out" numeric, "Qty_Adjust" numeric, "Qty_Transfer" numeric,
               "Amt_In" numeric, "Amt_Out" numeric, "Doc_No" varchar, "Doc_Date" date, "Vendor_Id" varchar,
               "FactoryId" varchar, "Factory_Name" varchar, "Create_User" varchar, "Create_Name" varchar,
               "Update_User" varchar, "Update_Name" varchar, "Create_Time" timestamp, "Update_Time" timestamp,
               "SerId" varchar, "Dep_name" varchar, full_id varchar)
LANGUAGE sql STABLE AS $$
    SELECT inv_date, sto_no, move_date, CASE WHEN IsEnglish THEN name_en ELSE name_zh END, turn_acco_sum,
           qty_begin, qty_in, qty_out, qty_adjust, qty_transfer, amt_in, amt_out, doc_no, doc_date, vendor_id,
           factory_id, factory_name, create_user, create_name, update_user, update_name, create_time, update_time,
           ser_id, dep_name, full_id
    FROM pos_move
    WHERE move_date >= StartDate::date AND move_date < EndDate::date + 1
      AND vouchered = CreateStatus
      AND inv_date <= EndDate::date - Require
    ORDER BY move_date, id
$$;

-- The moves of the item ID, oldest first.
CREATE FUNCTION sto_pos_GetListMove(ID varchar)
RETURNS TABLE ("DocDate" timestamp, "DocNum" varchar, "TaskName" varchar, "DocType" varchar, "Flags" varchar,
               "InitiatorSName" varchar, "DocTaskKey" integer)
LANGUAGE sql STABLE AS $$
    SELECT doc_date, doc_num, task_name, doc_type, flags, initiator_sname, doc_task_key
    FROM item_move
    WHERE full_id = ID
    ORDER BY doc_date, doc_task_key
$$;

-- The unit cost calculation of the item ID: one row a move, oldest first.
CREATE FUNCTION sto_pos_GetMove(ID varchar)
RETURNS TABLE ("DocDate" timestamp, "DocNum" varchar, "DocTaskName" varchar, "MoveQty" numeric, "DocTrType" varchar,
               "StockQty" numeric, "ResCost" numeric, "MoveCost" numeric, "StartCost" numeric, "CostDifference" numeric,
               "EldMoveCost" numeric, "EldStockQty" numeric, "DocNote" varchar, "Attr3" varchar,
               "InitiatorSName" varchar, "Flags" varchar)
LANGUAGE sql STABLE AS $$
    SELECT doc_date, doc_num, task_name, move_qty, doc_tr_type, stock_qty, res_cost, move_cost, start_cost,
           cost_difference, eld_move_cost, eld_stock_qty, doc_note, attr3, initiator_sname, flags
    FROM item_move
    WHERE full_id = ID
    ORDER BY doc_date, doc_task_key
$$;
