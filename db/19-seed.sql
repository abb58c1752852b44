-- Starting data of a new company's database: the chart of accounts the program looks up by a
-- constant (headings kol, groups obdato by their kind st_obdato, detail accounts tafseal by their
-- posting kind st_taf), the main warehouse, the cash box, and the lookups the forms list that no
-- procedure fills. Written from the program's lookups (ids, kinds and flags it queries).
-- Loads repeatably: each row goes in only when its id is free.
SET client_min_messages = warning;
SET check_function_bodies = off;

-- ---------------------------------------------------------------------------------------------
-- Headings (kol). Ids the program names: 1 the persons (customers and suppliers: tafseal
-- idkol = 1, the persons' window lists the headings with is_cast = 1), 2 cash, 3 banks (a cheque
-- passed, a card payment of a sale), 5 received cheques (with group 5), 7 petty cash holders
-- (karpardaz: tafseal idkol = 7), 20 the banks' card readers (tafseal idkol = 20 with
-- kart_bank = 1), 23 purchase discounts, 26 sales discounts (with group 27), 30 sales (with
-- group 31), 31 purchase returns (with group 32), 38 instalment receivables (with group 42):
-- the sales closing and its instalment form post to these ids as given.
-- idkol is the heading's code, inside the range of its account group (tblkoltype.firstkol:
-- 1 current assets 100.., 2 purchases 169.., 3 sales 238.., 4 current liabilities 307..,
-- 5 equity 376.., 6 income 445.., 7 expenses 514.., 8 cost of sales 583.., 9 other income and
-- expenses 652.., 10 profit and loss 721.., 13 memorandum accounts 928..);
-- taraztypeid 1 balance sheet, 2 profit and loss.
-- ---------------------------------------------------------------------------------------------
INSERT INTO kol (id, idkol, sharh, unam, stut, koltypeid, taraztypeid, is_cast, lockstut)
SELECT v.id, v.cod, v.nam, v.nam, 0, v.typ, v.taraz, v.is_cast, 0
FROM (VALUES
  ( 1, 103, 'حسابهای اشخاص',                    1, 1, 1),
  ( 2, 101, 'موجودی نقد',                        1, 1, 0),
  ( 3, 102, 'موجودی نزد بانکها',                 1, 1, 0),
  ( 4, 104, 'موجودی مواد و کالا',                1, 1, 0),
  ( 5, 105, 'اسناد دریافتنی',                    1, 1, 0),
  ( 6, 308, 'مالیات و عوارض',                    4, 1, 0),
  ( 7, 106, 'تنخواه گردان',                      1, 1, 0),
  ( 8, 309, 'پیش دریافتها',                      4, 1, 0),
  ( 9, 376, 'سرمایه',                            5, 1, 0),
  (10, 377, 'سود و زیان انباشته',                5, 1, 0),
  (11, 169, 'خرید کالا',                         2, 2, 0),
  (12, 307, 'اسناد پرداختنی',                    4, 1, 0),
  (13, 583, 'بهای تمام شده کالای فروش رفته',     8, 2, 0),
  (14, 445, 'درآمدها',                           6, 2, 0),
  (15, 514, 'هزینه ها',                          7, 2, 0),
  (16, 652, 'سایر درآمدها و هزینه ها',           9, 2, 0),
  (17, 721, 'حسابهای سود و زیان',               10, 2, 0),
  (18, 928, 'حسابهای انتظامی',                  13, 1, 0),
  (19, 239, 'برگشت از فروش',                     3, 2, 0),
  (20, 107, 'کارتخوانهای بانکی',                 1, 1, 0),
  (23, 170, 'تخفیفات خرید',                      2, 2, 0),
  (26, 240, 'تخفیفات فروش',                      3, 2, 0),
  (30, 238, 'فروش کالا',                         3, 2, 0),
  (31, 171, 'برگشت از خرید',                     2, 2, 0),
  (38, 108, 'حسابهای دریافتنی اقساطی',           1, 1, 0)
) v(id, cod, nam, typ, taraz, is_cast)
ON CONFLICT (id) DO NOTHING;

-- ---------------------------------------------------------------------------------------------
-- Groups (obdato, moin). idkol is the heading's id; idmoin the group's code (the heading's code
-- followed by a serial, as newcast1_sp numbers new groups); st_obdato the kind the forms and
-- procedures look groups up by (obdato_relation's tabs): 1 cash boxes, 2 banks, 3 income,
-- 4 expenses, 5 purchases, 6 sales, 7 purchase returns, 8 sales returns, 9 purchase discounts,
-- 10 sales discounts, 14 duty and tax, 17 cost of goods sold, 30 cheques payable, 31 cheques in
-- collection, 32 petty cash; 0 no kind.
-- ---------------------------------------------------------------------------------------------
INSERT INTO obdato (id, idkol, idmoin, msharh, unam, st_obdato, stut, lockstut, def, idgroup)
SELECT v.id, v.kol, v.cod, v.nam, v.nam, v.st, 0, 0, 0, 0
FROM (VALUES
  ( 1,  1, 10301, 'مشتریان',                           0),
  ( 2,  1, 10302, 'تامین کنندگان',                     0),
  ( 3,  2, 10101, 'صندوق',                             1),
  ( 4,  3, 10201, 'حسابهای جاری بانکی',                2),
  ( 5,  5, 10501, 'چکهای دریافتنی',                    0),
  ( 6,  5, 10502, 'اسناد در جریان وصول',              31),
  ( 7,  4, 10401, 'موجودی کالا',                       0),
  ( 8,  7, 10601, 'تنخواه گردان',                     32),
  ( 9, 12, 30701, 'چکهای پرداختنی',                   30),
  (10,  6, 30801, 'مالیات و عوارض ارزش افزوده',       14),
  (11,  6, 30802, 'ذخیره مالیات',                      0),
  (12,  8, 30901, 'پیش درآمد',                         0),
  (13,  9, 37601, 'سرمایه',                            0),
  (14, 10, 37701, 'سود و زیان انباشته',                0),
  (15, 11, 16901, 'خرید',                              5),
  (16, 19, 23901, 'برگشت از فروش',                     8),
  (17, 13, 58301, 'قیمت تمام شده کالای فروش رفته',    17),
  (18, 13, 58302, 'سربار ساخت کالا',                   0),
  (19, 13, 58303, 'دستمزد ساخت کالا',                  0),
  (20, 14, 44501, 'سایر درآمدها',                      3),
  (21, 15, 51401, 'هزینه های عمومی و اداری',           4),
  (22, 16, 65201, 'کسری و اضافی انبار',                0),
  (23, 17, 72101, 'سود و زیان',                        0),
  (24, 17, 72102, 'ترازهای افتتاحیه و اختتامیه',       0),
  (25, 18, 92801, 'اسناد تضمینی',                      0),
  (26, 20, 10701, 'کارتخوانها',                        2),
  (27, 26, 24001, 'تخفیفات فروش',                     10),
  (28, 23, 17001, 'تخفیفات خرید',                      9),
  (31, 30, 23801, 'فروش',                              6),
  (32, 31, 17101, 'برگشت از خرید',                     7),
  (42, 38, 10801, 'حسابهای دریافتنی اقساطی',           0)
) v(id, kol, cod, nam, st)
ON CONFLICT (id) DO NOTHING;

-- ---------------------------------------------------------------------------------------------
-- Detail accounts (tafseal). st_taf is the posting kind that cod_taf_auto and the forms look
-- an account up by: 1 sales, 2 purchases, 3 sales returns, 4 purchase returns, 5 sales
-- discounts, 6 purchase discounts, 7 received cheques, 8 capital, 9 opening balance, 10 closing
-- balance, 11 stock of materials and goods, 14 duty and tax (ctrl_avma_bay / ctrl_avma_sell),
-- 15 stocktaking (ctrl_anbargardani), 16 profit and loss of the closing, 17 cost of goods sold,
-- 20 production overhead, 21 production wages, 22 visitor commission (nonaghd_bas),
-- 23 cash discount on sales, 24 cash discount on purchases, 25 bank charges, 26 profit and loss
-- of past years, 28 late payment, 29 guarantee cheques, 32 accumulated profit and loss, 33 tax
-- reserve, 36 instalment sales, 37 deferred income, 44 invoice additions; 0 no kind.
-- idprc 0: the account serves every goods group. tafseal is the 9-digit code (the group's code
-- followed by a serial, as calc_cod_tafseal numbers them).
-- ---------------------------------------------------------------------------------------------
INSERT INTO tafseal (id, idkol, idmoin, tafseal, nam, unam, st_taf, stut, is_cast, isf, idprc, idcast,
                     ctrl_anbargardani, ctrl_avma_bay, ctrl_avma_sell, nonaghd_bas, ctrl2, kart_bank,
                     idbank, lockstut)
SELECT v.id, o.idkol, o.id, o.idmoin * 10000 + v.n, v.nam, v.nam, v.st, 0, 0, 0, 0, 0,
       CASE WHEN v.st = 15 THEN 1 ELSE 0 END,
       CASE WHEN v.st = 14 THEN 1 ELSE 0 END,
       CASE WHEN v.st = 14 THEN 1 ELSE 0 END,
       CASE WHEN v.st = 22 THEN 1 ELSE 0 END,
       0, 0, 0, 0
FROM (VALUES
  ( 1,  3, 1, 'صندوق مرکزی',                         0),
  ( 2,  7, 1, 'انبار مرکزی',                         0),
  ( 3,  7, 2, 'موجودی مواد و کالا',                 11),
  ( 4,  5, 1, 'چکهای دریافتنی',                      7),
  ( 5, 42, 1, 'حسابهای دریافتنی فروش اقساطی',       36),
  ( 6, 10, 1, 'مالیات و عوارض ارزش افزوده',         14),
  ( 7, 11, 1, 'ذخیره مالیات',                       33),
  ( 8, 12, 1, 'پیش درآمد فروش اقساطی',              37),
  ( 9, 13, 1, 'سرمایه',                              8),
  (10, 14, 1, 'سود و زیان انباشته',                 32),
  (11, 14, 2, 'سود و زیان سنواتی',                  26),
  (12, 15, 1, 'خرید کالا',                           2),
  (13, 32, 1, 'برگشت از خرید',                       4),
  (14, 28, 1, 'تخفیفات خرید',                        6),
  (15, 28, 2, 'تخفیف نقدی خرید',                    24),
  (16, 31, 1, 'فروش کالا',                           1),
  (17, 16, 1, 'برگشت از فروش',                       3),
  (18, 27, 1, 'تخفیفات فروش',                        5),
  (19, 27, 2, 'تخفیف نقدی فروش',                    23),
  (20, 17, 1, 'قیمت تمام شده کالای فروش رفته',      17),
  (21, 18, 1, 'سربار ساخت کالا',                    20),
  (22, 19, 1, 'دستمزد ساخت کالا',                   21),
  (23, 20, 1, 'درآمد دیرکرد',                       28),
  (24, 20, 2, 'اضافات فاکتور فروش',                 44),
  (25, 21, 1, 'حق العمل ویزیتور',                   22),
  (26, 21, 2, 'کارمزد و کسورات بانکی',              25),
  (27, 22, 1, 'کسری و اضافی انبارگردانی',           15),
  (28, 23, 1, 'سود و زیان جاری',                    16),
  (29, 24, 1, 'تراز افتتاحیه',                       9),
  (30, 24, 2, 'تراز اختتامیه',                      10),
  (31, 25, 1, 'چکهای تضمینی',                       29)
) v(id, moin, n, nam, st)
JOIN obdato o ON o.id = v.moin
ON CONFLICT (id) DO NOTHING;

-- ---------------------------------------------------------------------------------------------
-- The main warehouse (prc.idanbar 1; the sales window names warehouse 1): idcastanbar is its
-- detail account, the party of the transfers into it; idchild its permission code (0: no
-- permission of its own, mainclass.cup(0) lets every user in).
-- ---------------------------------------------------------------------------------------------
INSERT INTO anbar (id, idanbar, idcastanbar, idchild, nam, stut)
SELECT 1, 1, t.id, 0, 'انبار مرکزی', 0 FROM tafseal t WHERE t.id = 2
ON CONFLICT (id) DO NOTHING;

-- ---------------------------------------------------------------------------------------------
-- Lookups the forms list
-- ---------------------------------------------------------------------------------------------
-- price levels of a person and of the sales window (prc price .. price4: the goods window's
-- first to fifth sale price)
INSERT INTO pricetype (id, nam)
VALUES (1, 'قیمت فروش اول'), (2, 'قیمت فروش دوم'), (3, 'قیمت فروش سوم'), (4, 'قیمت فروش چهارم'),
       (5, 'قیمت فروش پنجم')
ON CONFLICT (id) DO NOTHING;

-- a goods group and the units (the goods window needs a group and a unit chosen to save a good)
INSERT INTO kalagroup (id, nam, stut) VALUES (1, 'گروه اصلی', 0) ON CONFLICT (id) DO NOTHING;
INSERT INTO units (id, nam, stut, ver) VALUES (1, 'عدد', 0, 0), (2, 'کارتن', 0, 0) ON CONFLICT (id) DO NOTHING;

-- the orders of the visitors' balance report (ReportTotVisitor) and of the production list
-- (ReportTolidList): the form puts sorttext inside "order by (...)", so each is a column or an
-- aggregate of its query (visitor_sum_v grouped per person; tolidlist_select_sp)
DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['reporttotvisitorsort', 'reporttolidlistsort'] LOOP
    IF EXISTS (SELECT 1 FROM information_schema.columns WHERE table_name = t AND column_name = 'sortnam' AND data_type = 'integer') THEN
      EXECUTE format('ALTER TABLE %I ALTER COLUMN sortnam TYPE varchar(500), ALTER COLUMN sorttext TYPE varchar(500)', t);
    END IF;
  END LOOP;
END $$;
INSERT INTO reporttotvisitorsort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES (1, 'نام', 'nam'), (2, 'مانده', 'abs(sum(mande))'), (3, 'گردش بدهکار', 'sum(bed)'),
                                     (4, 'گردش بستانکار', 'sum(bas)')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotvisitorsort r WHERE r.id = v.id);
INSERT INTO reporttolidlistsort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES (1, 'تاریخ', 'dat'), (2, 'شماره سند', 'idsanad'), (3, 'نام کالا', 'nam')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reporttolidlistsort r WHERE r.id = v.id);

-- ---------------------------------------------------------------------------------------------
-- The general settings row (userseting, first row): the columns no setting has filled yet get
-- their starting values - price checks off (a sale line reads pric_comp / pric_comp_kasr as
-- flags), and the period in which documents may be dated (fdate..edate, which the date checks
-- of the documents read) the Shamsi year of the day the database is made.
-- ---------------------------------------------------------------------------------------------
DO $$
DECLARE y integer := extract(year FROM LOCALTIMESTAMP)::integer; f timestamp; e timestamp;
BEGIN
  SELECT d INTO f FROM generate_series(make_timestamp(y, 3, 19, 0, 0, 0), make_timestamp(y, 3, 23, 0, 0, 0), interval '1 day') d
   WHERE right(pdate(d), 5) = '01/01' LIMIT 1;
  IF f > LOCALTIMESTAMP THEN
    y := y - 1;
    SELECT d INTO f FROM generate_series(make_timestamp(y, 3, 19, 0, 0, 0), make_timestamp(y, 3, 23, 0, 0, 0), interval '1 day') d
     WHERE right(pdate(d), 5) = '01/01' LIMIT 1;
  END IF;
  SELECT d - interval '1 day' INTO e FROM generate_series(make_timestamp(y + 1, 3, 19, 0, 0, 0), make_timestamp(y + 1, 3, 23, 0, 0, 0), interval '1 day') d
   WHERE right(pdate(d), 5) = '01/01' LIMIT 1;
  UPDATE userseting u SET pric_comp = coalesce(u.pric_comp, 0), pric_comp_kasr = coalesce(u.pric_comp_kasr, 0),
                          pric = coalesce(u.pric, 0), pric_ptk = coalesce(u.pric_ptk, 0),
                          gfs43 = coalesce(u.gfs43, 0), gfs44 = coalesce(u.gfs44, 0), gfs46 = coalesce(u.gfs46, 0),
                          gfs47 = coalesce(u.gfs47, 0), gfs62 = coalesce(u.gfs62, 0), gfs82 = coalesce(u.gfs82, 0),
                          msg_f_fpage = coalesce(u.msg_f_fpage, 0), msg_f_fpage_key = coalesce(u.msg_f_fpage_key, 0),
                          fdate = coalesce(u.fdate, f), edate = coalesce(u.edate, e)
   WHERE u.id = (SELECT min(x.id) FROM userseting x);
END $$;

-- ---------------------------------------------------------------------------------------------
-- Identities past the seeded ids
-- ---------------------------------------------------------------------------------------------
DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['kol', 'obdato', 'tafseal', 'anbar', 'pricetype', 'kalagroup', 'units', 'units1',
                           'reporttotvisitorsort', 'reporttolidlistsort'] LOOP
    IF pg_get_serial_sequence(t, 'id') IS NOT NULL THEN
      EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, ''id''), greatest((SELECT max(id) FROM %I), 1))', t, t);
    END IF;
  END LOOP;
END $$;
