-- Persons and goods (person definition and picker, account lists and balances, blacklists,
-- areas and routes, phone book; goods definition, groups, units, prices, price lists,
-- conversion and barcodes): written from the program's calls
-- (parameters passed, output parameters and result columns read).
SET client_min_messages = warning;
SET check_function_bodies = off;

-- ---------------------------------------------------------------------------------------------
-- Columns the persons' and goods' procedures keep (names as the forms read them).
-- A person is a detail account (tafseal, is_cast = 1) with its row in maincast (same id).
-- tafseal.stut: 0 free, 3 in use in a window, -1 open elsewhere, 1 deleted.
-- ---------------------------------------------------------------------------------------------
ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS tel varchar(500),
                    ADD COLUMN IF NOT EXISTS adr varchar(500),
                    ADD COLUMN IF NOT EXISTS fax varchar(500),
                    ADD COLUMN IF NOT EXISTS mob varchar(500),
                    ADD COLUMN IF NOT EXISTS dat timestamp,
                    ADD COLUMN IF NOT EXISTS cod varchar(100),
                    ADD COLUMN IF NOT EXISTS pricetype integer DEFAULT 1,
                    ADD COLUMN IF NOT EXISTS cr numeric(19,4),
                    ADD COLUMN IF NOT EXISTS cr2 numeric(19,4),
                    ADD COLUMN IF NOT EXISTS idgroup integer,
                    ADD COLUMN IF NOT EXISTS yad text,
                    ADD COLUMN IF NOT EXISTS subcast integer,
                    ADD COLUMN IF NOT EXISTS black_list integer,
                    ADD COLUMN IF NOT EXISTS area_id integer,
                    ADD COLUMN IF NOT EXISTS maser_id integer;

-- maincast (read through the views cast and fn_maincast) keeps a person's address and phones too.
ALTER TABLE maincast ADD COLUMN IF NOT EXISTS adr varchar(500),
                     ADD COLUMN IF NOT EXISTS tel varchar(500),
                     ADD COLUMN IF NOT EXISTS mob varchar(500);

-- kol.is_cast: the heading takes purchases and sales, so its groups hold persons.
ALTER TABLE kol ADD COLUMN IF NOT EXISTS is_cast integer;

-- prc: one row per good and warehouse (idanbar, 1 the main one; mainid the main row's id);
-- stut 0 in use, 1 deleted; price..price4 the sale price levels, pric the purchase price.
ALTER TABLE prc ADD COLUMN IF NOT EXISTS price1 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS price3 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS price4 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS groupid2 integer,
                ADD COLUMN IF NOT EXISTS groupid3 integer,
                ADD COLUMN IF NOT EXISTS groupid4 integer,
                ADD COLUMN IF NOT EXISTS maxnumb numeric(19,4),
                ADD COLUMN IF NOT EXISTS rb_stut integer,
                ADD COLUMN IF NOT EXISTS ktype integer DEFAULT 0,
                ADD COLUMN IF NOT EXISTS lot integer,
                ADD COLUMN IF NOT EXISTS chk_darie integer,
                ADD COLUMN IF NOT EXISTS c_numb2 integer,
                ADD COLUMN IF NOT EXISTS khadamat integer,
                ADD COLUMN IF NOT EXISTS box_barcod varchar(500),
                ADD COLUMN IF NOT EXISTS price_box numeric(19,4);

-- =============================================================================================
-- Persons
-- =============================================================================================

-- newcast1, grouphasab, newsandogh, sabtf_aghsat, main (id check): headings, groups and counts
-- of the persons' accounts, selected by st.
CREATE OR REPLACE FUNCTION newcast1_sp(st integer, idkol integer DEFAULT 0, name1 varchar DEFAULT NULL,
    asht numeric DEFAULT 0, INOUT outvar integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 9 THEN            -- headings that hold persons
    OPEN rs FOR SELECT k.id, k.sharh FROM kol k WHERE COALESCE(k.stut, 0) <> 1 AND k.is_cast = 1
                 ORDER BY k.idkol, k.id;
  ELSIF st = 11 THEN        -- groups of a heading
    OPEN rs FOR SELECT o.id, o.msharh FROM obdato o
                 WHERE o.idkol = newcast1_sp.idkol AND COALESCE(o.stut, 0) <> 1 ORDER BY o.idmoin, o.id;
  ELSIF st = 8 THEN         -- groups of a heading, as id/nam
    OPEN rs FOR SELECT o.id, o.msharh AS nam FROM obdato o
                 WHERE o.idkol = newcast1_sp.idkol AND COALESCE(o.stut, 0) <> 1 ORDER BY o.msharh;
  ELSIF st = 5 THEN         -- is this account id taken
    OPEN rs FOR SELECT count(*)::int AS c FROM tafseal t WHERE t.id = asht;
  ELSIF st = 2 THEN         -- persons of this name
    OPEN rs FOR SELECT count(*)::int AS c FROM tafseal t
                 WHERE (t.unam = name1 OR t.nam = name1) AND COALESCE(t.stut, 0) <> 1;
  ELSIF st = 10 THEN        -- groups of this name
    SELECT count(*) INTO outvar FROM obdato o WHERE trim(o.msharh) = trim(name1) AND COALESCE(o.stut, 0) <> 1;
    OPEN rs FOR SELECT outvar AS c;
  ELSIF st = 4 THEN         -- 0 when the group name is taken, else the last group code
    IF EXISTS (SELECT 1 FROM obdato o WHERE trim(o.msharh) = trim(name1) AND COALESCE(o.stut, 0) <> 1) THEN
      outvar := 0;
    ELSE
      SELECT COALESCE(max(o.idmoin), 0) INTO outvar FROM obdato o;
    END IF;
    OPEN rs FOR SELECT outvar AS c;
  ELSIF st = 12 THEN        -- new group under a heading
    IF EXISTS (SELECT 1 FROM obdato o WHERE trim(o.msharh) = trim(name1) AND o.idkol = newcast1_sp.idkol
               AND COALESCE(o.stut, 0) <> 1) THEN
      outvar := 1;
    ELSE
      INSERT INTO obdato (idkol, idmoin, msharh, st_obdato, stut)
      SELECT newcast1_sp.idkol,
             COALESCE((SELECT max(o.idmoin) + 1 FROM obdato o WHERE o.idkol = newcast1_sp.idkol),
                      COALESCE((SELECT k.idkol FROM kol k WHERE k.id = newcast1_sp.idkol), 0) * 100 + 1),
             trim(name1), 0, 0;
      outvar := 0;
    END IF;
    OPEN rs FOR SELECT outvar AS c;
  ELSIF st = 13 THEN        -- delete a group that holds no account
    SELECT count(*) INTO outvar FROM tafseal t WHERE t.idmoin = asht AND COALESCE(t.stut, 0) <> 1;
    IF outvar = 0 THEN
      DELETE FROM obdato o WHERE o.id = asht;
    END IF;
    OPEN rs FOR SELECT outvar AS c;
  ELSIF st = 14 THEN        -- rename a group, move it to another heading
    UPDATE obdato o SET msharh = trim(name1), idkol = newcast1_sp.idkol WHERE o.id = asht;
    UPDATE tafseal t SET idkol = newcast1_sp.idkol WHERE t.idmoin = asht;
    OPEN rs FOR SELECT 0 AS c;
  ELSIF st = 16 THEN        -- currencies
    OPEN rs FOR SELECT m.id, m.nam FROM monunit m WHERE COALESCE(m.stut, 0) <> 1 ORDER BY m.id;
  ELSE
    OPEN rs FOR SELECT 0 AS c WHERE false;
  END IF;
END $$;

-- newcast1, sabtf_aghsat, newsandogh: the first free account id from min_id on.
CREATE OR REPLACE FUNCTION create_id_taf(min_id numeric, INOUT id_out integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  SELECT min(c) INTO id_out FROM (
    SELECT min_id::int AS c
    UNION ALL
    SELECT t.id + 1 FROM tafseal t WHERE t.id + 1 > min_id) x
   WHERE NOT EXISTS (SELECT 1 FROM tafseal t2 WHERE t2.id = x.c);
END $$;

-- newcast1, newsandogh and the other account forms: the next free 9-digit detail code under a
-- group (the group's code followed by a serial number).
CREATE OR REPLACE FUNCTION calc_cod_tafseal(idmoin numeric) RETURNS numeric
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE m numeric; c numeric;
BEGIN
  SELECT max(t.tafseal) INTO m FROM tafseal t WHERE t.idmoin = idmoin;
  IF m IS NOT NULL THEN
    RETURN m + 1;
  END IF;
  SELECT COALESCE(o.idmoin, 0) INTO c FROM obdato o WHERE o.id = idmoin;
  c := COALESCE(c, 0);
  WHILE c > 0 AND c < 10000 LOOP c := c * 10; END LOOP;
  IF c = 0 THEN c := 10000; END IF;
  RETURN c * 10000 + 1;
END $$;

-- newcast1 (and the other account forms through run_sp.ckm): the heading of a group.
CREATE OR REPLACE FUNCTION ckm_sp(idmoin integer, INOUT outvar integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  SELECT o.idkol INTO outvar FROM obdato o WHERE o.id = idmoin;
  outvar := COALESCE(outvar, 0);
END $$;

-- newcast1 (run_sp.add_newperson): saves a new person as a detail account and in maincast.
-- result 0 saved, 1 the account id is taken, 2 the detail code is taken.
CREATE OR REPLACE FUNCTION newcast1ins2_sp(id integer, idkol integer, idmoin integer, tafseal integer,
    nam varchar, tel varchar DEFAULT '', adr varchar DEFAULT '', fax varchar DEFAULT '',
    unam varchar DEFAULT '', dat timestamp DEFAULT LOCALTIMESTAMP, cod varchar DEFAULT '',
    pricetype integer DEFAULT 1, cr numeric DEFAULT 0, cr2 numeric DEFAULT 0, idgroup integer DEFAULT 0,
    isf integer DEFAULT 0, yad text DEFAULT '', monid integer DEFAULT 0, mob varchar DEFAULT '',
    subcast integer DEFAULT 0, INOUT result integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF EXISTS (SELECT 1 FROM tafseal t WHERE t.id = newcast1ins2_sp.id) THEN
    result := 1; RETURN;
  END IF;
  IF EXISTS (SELECT 1 FROM tafseal t WHERE t.tafseal = newcast1ins2_sp.tafseal) THEN
    result := 2; RETURN;
  END IF;
  INSERT INTO tafseal (id, idkol, idmoin, tafseal, nam, unam, tel, adr, fax, mob, dat, cod, pricetype,
                       cr, cr2, idgroup, isf, yad, monid, subcast, is_cast, stut, st_taf, black_list)
  VALUES (id, idkol, idmoin, tafseal, trim(nam), COALESCE(NULLIF(unam, ''), trim(nam)), tel, adr, fax, mob,
          dat, cod, pricetype, cr, cr2, idgroup, isf, yad, monid, subcast, 1, 0, 0, 0);
  PERFORM setval(pg_get_serial_sequence('tafseal', 'id'), (SELECT max(t.id) FROM tafseal t));
  DELETE FROM maincast m WHERE m.id = newcast1ins2_sp.id;
  INSERT INTO maincast (id, nam, stut, unam, adr, tel, mob)
  VALUES (id, trim(nam), 0, COALESCE(NULLIF(unam, ''), trim(nam)), adr, tel, mob);
  result := 0;
END $$;

-- Person edit (run_sp.update_person): changes a person's account and its maincast row.
-- codhesab is the account id; err 0 saved, 2 the detail code belongs to another account.
CREATE OR REPLACE FUNCTION update_cast_sp(st integer, idmoin integer, idkol integer, nam varchar,
    tel varchar DEFAULT '', adr varchar DEFAULT '', fax varchar DEFAULT '', unam varchar DEFAULT '',
    cr numeric DEFAULT 0, cr2 numeric DEFAULT 0, idgroup integer DEFAULT 0, isf integer DEFAULT 0,
    yad text DEFAULT '', monid integer DEFAULT 0, pricetype integer DEFAULT 1, codhesab integer DEFAULT 0,
    mob varchar DEFAULT '', tafseal numeric DEFAULT 0, subcast integer DEFAULT 0, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF EXISTS (SELECT 1 FROM tafseal t WHERE t.tafseal = update_cast_sp.tafseal AND t.id <> codhesab) THEN
    err := 2; RETURN;
  END IF;
  UPDATE tafseal t SET idmoin = update_cast_sp.idmoin, idkol = update_cast_sp.idkol, nam = trim(update_cast_sp.nam),
         unam = COALESCE(NULLIF(update_cast_sp.unam, ''), trim(update_cast_sp.nam)), tel = update_cast_sp.tel,
         adr = update_cast_sp.adr, fax = update_cast_sp.fax, cr = update_cast_sp.cr, cr2 = update_cast_sp.cr2,
         idgroup = update_cast_sp.idgroup, isf = update_cast_sp.isf, yad = update_cast_sp.yad,
         monid = update_cast_sp.monid, pricetype = update_cast_sp.pricetype, mob = update_cast_sp.mob,
         tafseal = update_cast_sp.tafseal, subcast = update_cast_sp.subcast
   WHERE t.id = codhesab;
  UPDATE maincast m SET nam = trim(update_cast_sp.nam),
         unam = COALESCE(NULLIF(update_cast_sp.unam, ''), trim(update_cast_sp.nam)),
         adr = update_cast_sp.adr, tel = update_cast_sp.tel, mob = update_cast_sp.mob
   WHERE m.id = codhesab;
  err := 0;
END $$;

-- cast (the person picker, st 2) and search (the general picker): id, nam, adr of the rows
-- whose name holds sstr (goods: or code or one of its barcodes). st: 1 goods, 2 persons, 4 visitors, 5/6 levels 5/6, 7..8 goods groups
-- 1 and 2, 9/10 all detail accounts, 12 persons, 13 person groups.
CREATE OR REPLACE FUNCTION allsearch_sp(st integer, stut integer DEFAULT 0, sstr varchar DEFAULT '%%')
RETURNS TABLE (id integer, nam varchar, adr varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE s varchar := COALESCE(NULLIF(allsearch_sp.sstr, ''), '%%');
BEGIN
  IF allsearch_sp.st IN (2, 12) THEN
    RETURN QUERY SELECT t.id, t.nam, t.adr FROM tafseal t
      WHERE t.is_cast = 1 AND COALESCE(t.stut, 0) <> 1
        AND (t.unam LIKE s OR t.nam LIKE s OR t.id::text LIKE s OR COALESCE(t.tel, '') LIKE s)
      ORDER BY t.nam;
  ELSIF allsearch_sp.st = 1 THEN
    RETURN QUERY SELECT p.id, p.nam, p.barcod FROM prc p
      WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0
        AND (p.unam LIKE s OR p.nam LIKE s OR COALESCE(p.barcod, '') LIKE s OR p.id::text LIKE s
             OR EXISTS (SELECT 1 FROM barcod_group b WHERE b.idprc = COALESCE(p.mainid, p.id) AND b.barcod LIKE s))
      ORDER BY p.nam;
  ELSIF allsearch_sp.st = 4 THEN
    RETURN QUERY SELECT t.id, t.nam, t.adr FROM tafseal t
      WHERE t.isf = 1 AND COALESCE(t.stut, 0) <> 1 AND (t.unam LIKE s OR t.nam LIKE s) ORDER BY t.nam;
  ELSIF allsearch_sp.st = 5 THEN
    RETURN QUERY SELECT l.id, l.levelnam, NULL::varchar FROM level5 l WHERE l.levelnam LIKE s ORDER BY l.levelnam;
  ELSIF allsearch_sp.st = 6 THEN
    RETURN QUERY SELECT l.id, l.levelnam, NULL::varchar FROM level6 l WHERE l.levelnam LIKE s ORDER BY l.levelnam;
  ELSIF allsearch_sp.st = 7 THEN
    RETURN QUERY SELECT g.id, g.nam, NULL::varchar FROM kalagroup g
      WHERE COALESCE(g.stut, 0) <> 1 AND g.nam LIKE s ORDER BY g.nam;
  ELSIF allsearch_sp.st = 8 THEN
    RETURN QUERY SELECT g.id, g.nam, NULL::varchar FROM kalagroup2 g WHERE g.nam LIKE s ORDER BY g.nam;
  ELSIF allsearch_sp.st IN (9, 10) THEN
    RETURN QUERY SELECT t.id, t.nam, t.adr FROM tafseal t
      WHERE COALESCE(t.stut, 0) <> 1 AND (t.unam LIKE s OR t.nam LIKE s OR t.tafseal::text LIKE s) ORDER BY t.nam;
  ELSIF allsearch_sp.st = 13 THEN
    RETURN QUERY SELECT g.id, g.nam, NULL::varchar FROM "group" g
      WHERE COALESCE(g.stut, 0) <> 1 AND g.nam LIKE s ORDER BY g.nam;
  END IF;
END $$;

-- =============================================================================================
-- Goods
-- =============================================================================================

-- prc_anbar, frmprintprc, the Excel imports: units (st 1), goods groups (st 4), and the count of
-- goods with a name (st 3) or a barcode (st 5) in outvar.
CREATE OR REPLACE FUNCTION etp_prc_sp(st integer, nam varchar DEFAULT NULL, INOUT outvar integer DEFAULT 0,
    OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 1 THEN
    OPEN rs FOR SELECT u.id, u.nam FROM units u WHERE COALESCE(u.stut, 0) <> 1 ORDER BY u.nam;
  ELSIF st = 4 THEN
    OPEN rs FOR SELECT g.id, g.nam FROM kalagroup g WHERE COALESCE(g.stut, 0) <> 1 ORDER BY g.nam;
  ELSIF st = 3 THEN
    SELECT count(*) INTO outvar FROM prc p
     WHERE (p.unam = nam || COALESCE(trim(p.barcod), '') OR p.unam = nam) AND p.idanbar = 1 AND COALESCE(p.stut, 0) = 0;
    OPEN rs FOR SELECT outvar AS c;
  ELSIF st = 5 THEN
    SELECT count(*) INTO outvar FROM prc p
     WHERE trim(p.barcod) = trim(nam) AND trim(nam) <> '' AND p.idanbar = 1 AND COALESCE(p.stut, 0) = 0;
    OPEN rs FOR SELECT outvar AS c;
  ELSE
    OPEN rs FOR SELECT 0 AS c WHERE false;
  END IF;
END $$;

-- prc_anbar: the goods list (main warehouse rows) whose name, code or barcode holds sstr, with
-- the columns the edit reads back.
CREATE OR REPLACE FUNCTION search_sp(st integer, sstr varchar DEFAULT '%%')
RETURNS TABLE (id integer, nam varchar, unit varchar, unit2 varchar, box numeric, numb numeric,
  price numeric, price1 numeric, price2 numeric, price3 numeric, price4 numeric, pric numeric,
  wi numeric, barcod varchar, lowprice numeric, hightprice numeric, minnumb numeric, maxnumb numeric,
  perma numeric, perav numeric, adr_kala varchar, expdat_alarm integer, groupnam varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE s varchar := '%' || COALESCE(NULLIF(replace(search_sp.sstr, '%', ''), ''), '') || '%';
BEGIN
  RETURN QUERY
  SELECT p.id, p.nam, p.unit, p.unit2, COALESCE(p.box, 1), COALESCE(p.numb, 0),
         COALESCE(p.price, 0), COALESCE(p.price1, 0), COALESCE(p.price2, 0), COALESCE(p.price3, 0),
         COALESCE(p.price4, 0), COALESCE(p.pric, 0), COALESCE(p.wi, 0)::numeric, p.barcod,
         COALESCE(p.lowprice, 0), COALESCE(p.hightprice, 0), COALESCE(p.minnumb, 0), COALESCE(p.maxnumb, 0),
         COALESCE(p.per_ma, 0), COALESCE(p.per_av, 0), p.adr_kala, COALESCE(p.expdat_alarm, 0), g.nam
    FROM prc p LEFT JOIN kalagroup g ON g.id = p.groupid
   WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0
     AND (p.nam LIKE s OR p.unam LIKE s OR COALESCE(p.barcod, '') LIKE s OR p.id::text LIKE s
          OR EXISTS (SELECT 1 FROM barcod_group b WHERE b.idprc = p.id AND b.barcod LIKE s))
   ORDER BY p.nam;
END $$;

-- prc_anbar (run_sp.add_newkala): a new good, one row in each warehouse (the main one, idanbar 1,
-- first; mainid its id). err 0 saved, 1 no warehouse row made, 2 the main row is missing;
-- cod_out the new good's id.
CREATE OR REPLACE FUNCTION add_new_prc(nam varchar, unit varchar DEFAULT '', unit2 varchar DEFAULT '',
    numb numeric DEFAULT 0, box numeric DEFAULT 1, price numeric DEFAULT 0, pric numeric DEFAULT 0,
    unam varchar DEFAULT '', price1 numeric DEFAULT 0, price2 numeric DEFAULT 0, numbtmp numeric DEFAULT 0,
    wi numeric DEFAULT 0, tp numeric DEFAULT 0, barcod varchar DEFAULT '', err_numb numeric DEFAULT 0,
    minnumb numeric DEFAULT 0, vi_numb varchar DEFAULT '0', ptk numeric DEFAULT 0, lowprice numeric DEFAULT 0,
    hightprice numeric DEFAULT 0, groupid integer DEFAULT 0, groupid2 integer DEFAULT 0, f_j integer DEFAULT 0,
    vpercent numeric DEFAULT 0, per_ma numeric DEFAULT 0, per_av numeric DEFAULT 0, price3 numeric DEFAULT 0,
    price4 numeric DEFAULT 0, adr_kala varchar DEFAULT '', expdat_alarm integer DEFAULT 0,
    maxnumb numeric DEFAULT 0, rb_stut integer DEFAULT 0, ktype integer DEFAULT 0, lot integer DEFAULT 0,
    chk_darie integer DEFAULT 0, c_numb2 integer DEFAULT 0, gid3 integer DEFAULT 0, gid4 integer DEFAULT 0,
    khadamat integer DEFAULT 0, INOUT err integer DEFAULT 0, INOUT cod_out integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE vn numeric; n integer;
BEGIN
  vn := CASE WHEN trim(COALESCE(vi_numb, '')) ~ '^-?[0-9]+(\.[0-9]+)?$' THEN trim(vi_numb)::numeric ELSE 0 END;
  INSERT INTO prc (nam, unit, unit2, numb, box, price, pric, unam, price1, price2, numbtmp, wi, tp, barcod,
                   err_numb, minnumb, vi_numb, ptk, lowprice, hightprice, groupid, groupid2, groupid3, groupid4,
                   f_j, vpercent, per_ma, per_av, price3, price4, adr_kala, expdat_alarm, maxnumb, rb_stut,
                   ktype, lot, chk_darie, c_numb2, khadamat, idanbar, stut, black_list, spec, lastpric, avg_pric)
  VALUES (trim(nam), unit, unit2, numb, box, price, pric, unam, price1, price2, numbtmp, round(wi)::int, round(tp)::int,
          trim(barcod), err_numb, minnumb, vn, ptk, lowprice, hightprice, groupid, groupid2, gid3, gid4,
          f_j, vpercent, per_ma, per_av, price3, price4, adr_kala, expdat_alarm, maxnumb, rb_stut,
          ktype, lot, chk_darie, c_numb2, khadamat, 1, 0, 0, 0, pric, pric)
  RETURNING id INTO cod_out;
  IF cod_out IS NULL THEN
    err := 2; cod_out := 0; RETURN;
  END IF;
  UPDATE prc p SET mainid = cod_out WHERE p.id = cod_out;
  -- the same good in every other warehouse
  INSERT INTO prc (nam, unit, unit2, numb, box, price, pric, unam, price1, price2, numbtmp, wi, tp, barcod,
                   err_numb, minnumb, vi_numb, ptk, lowprice, hightprice, groupid, groupid2, groupid3, groupid4,
                   f_j, vpercent, per_ma, per_av, price3, price4, adr_kala, expdat_alarm, maxnumb, rb_stut,
                   ktype, lot, chk_darie, c_numb2, khadamat, idanbar, stut, black_list, spec, lastpric, avg_pric,
                   mainid)
  SELECT p.nam, p.unit, p.unit2, 0, p.box, p.price, p.pric, p.unam, p.price1, p.price2, 0, p.wi, p.tp, p.barcod,
         p.err_numb, p.minnumb, 0, p.ptk, p.lowprice, p.hightprice, p.groupid, p.groupid2, p.groupid3, p.groupid4,
         p.f_j, p.vpercent, p.per_ma, p.per_av, p.price3, p.price4, p.adr_kala, p.expdat_alarm, p.maxnumb, p.rb_stut,
         p.ktype, p.lot, p.chk_darie, p.c_numb2, p.khadamat, a.id, 0, 0, 0, p.lastpric, p.avg_pric, cod_out
    FROM prc p CROSS JOIN anbar a
   WHERE p.id = cod_out AND a.id <> 1;
  SELECT count(*) INTO n FROM prc p WHERE p.mainid = cod_out;
  -- the further barcodes typed for it
  UPDATE barcod_group b SET idprc = cod_out WHERE b.idprc = 0;
  IF trim(COALESCE(barcod, '')) <> '' THEN
    INSERT INTO barcod_group (idprc, barcod, def) VALUES (cod_out, trim(barcod), 1);
  END IF;
  IF n < 1 THEN
    err := 1; RETURN;
  END IF;
  err := 0;
END $$;

-- prc_anbar: st 1 the edit's group, flags and type of a good; st 2 (run_sp.update_prc) saves a
-- good's changes into its rows in every warehouse (stock stays per warehouse).
CREATE OR REPLACE FUNCTION prc_update_sp(st integer, idkala integer DEFAULT 0, nam varchar DEFAULT NULL,
    unit varchar DEFAULT NULL, unit2 varchar DEFAULT NULL, numb numeric DEFAULT 0, box numeric DEFAULT 1,
    price numeric DEFAULT 0, pric numeric DEFAULT 0, unam varchar DEFAULT NULL, price1 numeric DEFAULT 0,
    price2 numeric DEFAULT 0, wi numeric DEFAULT 0, barcod varchar DEFAULT NULL, lowprice numeric DEFAULT 0,
    hightprice numeric DEFAULT 0, groupid integer DEFAULT 0, groupid2 integer DEFAULT 0, f_j integer DEFAULT 0,
    vpercent numeric DEFAULT 0, per_ma numeric DEFAULT 0, per_av numeric DEFAULT 0, minnumb numeric DEFAULT 0,
    price3 numeric DEFAULT 0, price4 numeric DEFAULT 0, adr_kala varchar DEFAULT NULL,
    expdat_alarm integer DEFAULT 0, maxnumb numeric DEFAULT 0, rb_stut integer DEFAULT 0,
    ktype integer DEFAULT 0, lot integer DEFAULT 0, chk_darie integer DEFAULT 0, chk_numb2 integer DEFAULT 0,
    gid3 integer DEFAULT 0, gid4 integer DEFAULT 0, khadamat integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE m integer;
BEGIN
  rs := 'rs';
  IF st = 1 THEN
    OPEN rs FOR SELECT COALESCE(p.groupid, 0) AS groupid, COALESCE(p.f_j, 0) AS f_j,
                       COALESCE(p.vpercent, 0) AS vpercent, COALESCE(p.rb_stut, 0) AS rb_stut,
                       COALESCE(p.ktype, 0) AS ktype, p.barcod, COALESCE(p.numb, 0) AS numb
                  FROM prc p WHERE p.id = idkala;
  ELSIF st = 2 THEN
    SELECT COALESCE(p.mainid, p.id) INTO m FROM prc p WHERE p.id = idkala;
    UPDATE prc p SET nam = trim(prc_update_sp.nam), unit = prc_update_sp.unit, unit2 = prc_update_sp.unit2,
           box = prc_update_sp.box, price = prc_update_sp.price, unam = prc_update_sp.unam,
           price1 = prc_update_sp.price1, price2 = prc_update_sp.price2, wi = round(prc_update_sp.wi)::int,
           barcod = trim(prc_update_sp.barcod), lowprice = prc_update_sp.lowprice,
           hightprice = prc_update_sp.hightprice, groupid = prc_update_sp.groupid,
           groupid2 = prc_update_sp.groupid2, f_j = prc_update_sp.f_j, vpercent = prc_update_sp.vpercent,
           per_ma = prc_update_sp.per_ma, per_av = prc_update_sp.per_av, minnumb = prc_update_sp.minnumb,
           price3 = prc_update_sp.price3, price4 = prc_update_sp.price4, adr_kala = prc_update_sp.adr_kala,
           expdat_alarm = prc_update_sp.expdat_alarm, maxnumb = prc_update_sp.maxnumb,
           rb_stut = prc_update_sp.rb_stut, ktype = prc_update_sp.ktype, lot = prc_update_sp.lot,
           chk_darie = prc_update_sp.chk_darie, c_numb2 = prc_update_sp.chk_numb2,
           groupid3 = prc_update_sp.gid3, groupid4 = prc_update_sp.gid4, khadamat = prc_update_sp.khadamat
     WHERE p.id = idkala OR p.mainid = m;
    DELETE FROM barcod_group b WHERE b.idprc = m AND b.def = 1;
    IF trim(COALESCE(prc_update_sp.barcod, '')) <> '' THEN
      INSERT INTO barcod_group (idprc, barcod, def) VALUES (m, trim(prc_update_sp.barcod), 1);
    END IF;
    OPEN rs FOR SELECT 0 AS err WHERE false;
  ELSE
    OPEN rs FOR SELECT 0 AS err WHERE false;
  END IF;
END $$;

-- Goods, sales closing, cheques, purchases ...: the detail account that the postings of a kind
-- go to (tafseal.st_taf = st; for a goods group the one of that group first), 0 when none is set.
CREATE OR REPLACE FUNCTION cod_taf_auto(st integer, idgroup integer DEFAULT 0, INOUT a integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  SELECT t.id INTO a FROM tafseal t
   WHERE t.st_taf = st AND COALESCE(t.stut, 0) <> 1
     AND (idgroup = 0 OR COALESCE(t.idprc, 0) IN (0, idgroup))
   ORDER BY (COALESCE(t.idprc, 0) = idgroup) DESC, t.id
   LIMIT 1;
  a := COALESCE(a, 0);
END $$;

-- kala_group, the Excel imports: goods groups. st 1 the list, 2 a new group, 3 the group of a name.
CREATE OR REPLACE FUNCTION kalagroup_sp(st integer, nam varchar DEFAULT '', OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 1 THEN
    OPEN rs FOR SELECT g.id, g.nam FROM kalagroup g WHERE COALESCE(g.stut, 0) <> 1 ORDER BY g.id;
  ELSIF st = 2 THEN
    IF trim(COALESCE(nam, '')) <> '' AND NOT EXISTS (SELECT 1 FROM kalagroup g WHERE trim(g.nam) = trim(nam)) THEN
      INSERT INTO kalagroup (nam, stut) VALUES (trim(nam), 0);
    END IF;
    OPEN rs FOR SELECT g.id, g.nam FROM kalagroup g WHERE trim(g.nam) = trim(nam);
  ELSIF st = 3 THEN
    OPEN rs FOR SELECT g.id, g.nam FROM kalagroup g WHERE trim(g.nam) = trim(nam) AND COALESCE(g.stut, 0) <> 1;
  ELSE
    OPEN rs FOR SELECT 0 AS id WHERE false;
  END IF;
END $$;

-- Units of goods: units is the table (the goods window's rename writes it through fn_units);
-- units1 is read as its copy (the goods window lists it), kept by a trigger.
ALTER TABLE units1 ADD COLUMN IF NOT EXISTS ver integer;
CREATE OR REPLACE FUNCTION units_to_units1() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
  IF TG_OP IN ('UPDATE', 'DELETE') THEN
    DELETE FROM units1 u WHERE u.id = OLD.id;
  END IF;
  IF TG_OP IN ('INSERT', 'UPDATE') AND COALESCE(NEW.stut, 0) <> 1 THEN
    INSERT INTO units1 (id, nam, ver) VALUES (NEW.id, NEW.nam, NEW.ver);
  END IF;
  RETURN NULL;
END $$;
DROP TRIGGER IF EXISTS units_to_units1 ON units;
CREATE TRIGGER units_to_units1 AFTER INSERT OR UPDATE OR DELETE ON units
  FOR EACH ROW EXECUTE FUNCTION units_to_units1();

-- prc_unit: units of goods. st 3 the list, 1 the count of a name (outvar), 2 a new unit (err 0).
CREATE OR REPLACE FUNCTION prcunit_sp(st integer, nam varchar DEFAULT '', INOUT outvar integer DEFAULT 0,
    INOUT err integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 3 THEN
    OPEN rs FOR SELECT u.id, u.nam FROM units u WHERE COALESCE(u.stut, 0) <> 1 ORDER BY u.id;
  ELSIF st = 1 THEN
    SELECT count(*) INTO outvar FROM units u WHERE trim(u.nam) = trim(nam) AND COALESCE(u.stut, 0) <> 1;
    OPEN rs FOR SELECT outvar AS c;
  ELSIF st = 2 THEN
    IF EXISTS (SELECT 1 FROM units u WHERE trim(u.nam) = trim(nam) AND COALESCE(u.stut, 0) <> 1) THEN
      err := 1;
    ELSE
      INSERT INTO units (nam, stut, ver)
      VALUES (trim(nam), 0, COALESCE((SELECT max(u.ver) FROM units u), 0) + 1);
      err := 0;
    END IF;
    OPEN rs FOR SELECT err AS err;
  ELSE
    OPEN rs FOR SELECT 0 AS c WHERE false;
  END IF;
END $$;

-- =============================================================================================
-- Account lists and balances
-- =============================================================================================
-- A person's balance: debit minus credit of its voucher rows (naghd), up to a date when given.
CREATE OR REPLACE FUNCTION persons_balance(p_id integer, p_dat timestamp DEFAULT NULL) RETURNS numeric
LANGUAGE sql STABLE AS $$
  SELECT COALESCE(sum(COALESCE(n.bed, 0) - COALESCE(n.bas, 0)), 0)::numeric
    FROM naghd n WHERE n.idtafseal = p_id AND (p_dat IS NULL OR n.dat <= p_dat)
$$;

-- The side of a balance as the lists print it: بدهكار (owes, 6 letters) or بستانكار (8 letters).
CREATE OR REPLACE FUNCTION persons_tsh(p_mand numeric) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN p_mand > 0 THEN 'بدهكار' ELSE 'بستانكار' END::varchar $$;

-- The tick of the person list being edited in totcastchoic (the persons of the chosen list).
ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS daystut integer DEFAULT 0;

-- totcastchoic (and run_sp.insert_castchoice): chosen lists of persons. st 1/9/10/11 the persons
-- (filtered by name, by group idgroup and by side len_type 6 owes / 8 is owed) with their
-- balance and tick; 2 ticks/unticks one person in list idlist; 3 clears the ticks; 4/12/13/14
-- ticks or unticks every person of the filter; 5 a new list (err its id); 6 the lists; 7 loads
-- list idlist into the ticks; 8 the persons' groups.
CREATE OR REPLACE FUNCTION totcastchoic_sp(st integer, srch varchar DEFAULT '%%', len_type integer DEFAULT 0,
    idgroup integer DEFAULT NULL, id integer DEFAULT 0, idlist integer DEFAULT 0, daystut boolean DEFAULT false,
    nam varchar DEFAULT NULL, INOUT err integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE s varchar := COALESCE(NULLIF(srch, ''), '%%'); d integer := CASE WHEN daystut THEN 1 ELSE 0 END;
BEGIN
  rs := 'rs';
  IF st IN (1, 9, 10, 11) THEN
    OPEN rs FOR
      SELECT x.id, x.nam, x.tsh, x.mand, x.expr1, x.adr, x.tel, x.daystut FROM (
        SELECT t.id, t.nam, persons_tsh(b.m) AS tsh, abs(b.m) AS mand, o.msharh AS expr1, t.adr, t.tel,
               COALESCE(t.daystut, 0) AS daystut, t.idmoin
          FROM tafseal t LEFT JOIN obdato o ON o.id = t.idmoin
          CROSS JOIN LATERAL (SELECT persons_balance(t.id) AS m) b
         WHERE t.is_cast = 1 AND COALESCE(t.stut, 0) <> 1 AND (t.unam LIKE s OR t.nam LIKE s)) x
       WHERE (st IN (1, 10) OR x.idmoin = idgroup)
         AND (st IN (1, 9) OR length(x.tsh) = len_type)
       ORDER BY x.nam;
  ELSIF st = 2 THEN
    UPDATE tafseal t SET daystut = d WHERE t.id = totcastchoic_sp.id;
    DELETE FROM castchoice c WHERE c.idcast = totcastchoic_sp.id AND c.idlist = totcastchoic_sp.idlist;
    IF d <> 0 AND totcastchoic_sp.idlist <> 0 THEN
      INSERT INTO castchoice (idcast, idlist) VALUES (totcastchoic_sp.id, totcastchoic_sp.idlist);
    END IF;
    OPEN rs FOR SELECT 0 AS err WHERE false;
  ELSIF st = 3 THEN
    UPDATE tafseal t SET daystut = 0 WHERE COALESCE(t.daystut, 0) <> 0;
    OPEN rs FOR SELECT 0 AS err WHERE false;
  ELSIF st IN (4, 12, 13, 14) THEN
    CREATE TEMP TABLE IF NOT EXISTS persons_pick (id integer) ON COMMIT DROP;
    DELETE FROM persons_pick;
    INSERT INTO persons_pick
      SELECT t.id FROM tafseal t
       WHERE t.is_cast = 1 AND COALESCE(t.stut, 0) <> 1 AND (t.unam LIKE s OR t.nam LIKE s)
         AND (st IN (4, 13) OR t.idmoin = idgroup)
         AND (st IN (4, 12) OR length(persons_tsh(persons_balance(t.id))) = len_type);
    UPDATE tafseal t SET daystut = d WHERE t.id IN (SELECT p.id FROM persons_pick p);
    DELETE FROM castchoice c WHERE c.idlist = totcastchoic_sp.idlist AND c.idcast IN (SELECT p.id FROM persons_pick p);
    IF d <> 0 THEN
      INSERT INTO castchoice (idcast, idlist) SELECT p.id, totcastchoic_sp.idlist FROM persons_pick p;
    END IF;
    OPEN rs FOR SELECT 0 AS err WHERE false;
  ELSIF st = 5 THEN
    INSERT INTO castchoice_list (nam) VALUES (trim(nam)) RETURNING castchoice_list.id INTO err;
    OPEN rs FOR SELECT err AS err;
  ELSIF st = 6 THEN
    OPEN rs FOR SELECT l.id, l.nam FROM castchoice_list l ORDER BY l.id;
  ELSIF st = 7 THEN
    UPDATE tafseal t SET daystut = CASE WHEN EXISTS (SELECT 1 FROM castchoice c
                                                      WHERE c.idcast = t.id AND c.idlist = totcastchoic_sp.idlist)
                                        THEN 1 ELSE 0 END
     WHERE t.is_cast = 1;
    OPEN rs FOR SELECT 0 AS err WHERE false;
  ELSIF st = 8 THEN
    OPEN rs FOR SELECT o.id, o.msharh AS nam FROM obdato o
                 WHERE EXISTS (SELECT 1 FROM tafseal t WHERE t.idmoin = o.id AND t.is_cast = 1)
                 ORDER BY o.msharh;
  ELSE
    OPEN rs FOR SELECT 0 AS err WHERE false;
  END IF;
END $$;

-- frmRe_mandcast: each person's balance from the vouchers beside the one kept in lasttot
-- (mand positive owes, negative is owed; mand_last the kept one, differ 1 when they disagree).
CREATE OR REPLACE FUNCTION check_mand_cast_sp()
RETURNS TABLE (id integer, nam varchar, mand numeric, tsh varchar, mand_last numeric, differ integer)
LANGUAGE sql STABLE AS $$
  SELECT t.id, t.nam, b.m, persons_tsh(b.m),
         COALESCE(CASE WHEN l.tsh = 'بدهكار' THEN l.mand ELSE -l.mand END, 0),
         CASE WHEN COALESCE(CASE WHEN l.tsh = 'بدهكار' THEN l.mand ELSE -l.mand END, 0) <> b.m THEN 1 ELSE 0 END
    FROM tafseal t
    CROSS JOIN LATERAL (SELECT persons_balance(t.id) AS m) b
    LEFT JOIN LATERAL (SELECT l2.mand, l2.tsh FROM lasttot l2 WHERE l2.idcast = t.id LIMIT 1) l ON true
   WHERE t.is_cast = 1 AND COALESCE(t.stut, 0) <> 1
   ORDER BY t.nam
$$;

-- frmRe_mandcast (correction), delsanad, viewsanad (run_sp.asl_all_cast): rebuilds every
-- person's kept balance in lasttot from the vouchers.
CREATE OR REPLACE FUNCTION asl_all_cast_sp() RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM lasttot l WHERE l.idcast IN (SELECT t.id FROM tafseal t WHERE t.is_cast = 1);
  INSERT INTO lasttot (dat, idcast, mab, mand, tsh)
  SELECT LOCALTIMESTAMP(0), t.id, 0, abs(b.m), persons_tsh(b.m)
    FROM tafseal t CROSS JOIN LATERAL (SELECT persons_balance(t.id) AS m) b
   WHERE t.is_cast = 1 AND COALESCE(t.stut, 0) <> 1;
END $$;

-- chidcast (asltot.totd): after a move of entry a, keeps account cod's balance in lasttot.
CREATE OR REPLACE FUNCTION totd_sp(cod integer, a bigint DEFAULT 0, date timestamp DEFAULT LOCALTIMESTAMP,
    INOUT error integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE m numeric := persons_balance(cod);
BEGIN
  DELETE FROM lasttot l WHERE l.idcast = cod;
  INSERT INTO lasttot (dat, idcast, mab, mand, tsh) VALUES (date, cod, 0, abs(m), persons_tsh(m));
  error := 0;
END $$;

-- frm_mand_group (st 1: each group's debit, credit and balance up to dat2, or group id only),
-- frm_mand_group_detail (st 3: the group's accounts, then the group's name), view/view2 (st 4:
-- the group of account id).
CREATE OR REPLACE FUNCTION group_mand_sp(st integer, id varchar DEFAULT '0', dat2 timestamp DEFAULT NULL,
    OUT rs1 refcursor, OUT rs2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE i integer := CASE WHEN trim(COALESCE(id, '')) ~ '^[0-9]+$' THEN trim(id)::int ELSE 0 END;
BEGIN
  rs1 := 'rs1'; rs2 := 'rs2';
  IF st = 1 THEN
    OPEN rs1 FOR
      SELECT o.id, o.msharh AS nam, COALESCE(sum(n.bed), 0)::numeric AS bed, COALESCE(sum(n.bas), 0)::numeric AS bas,
             abs(COALESCE(sum(n.bed - n.bas), 0))::numeric AS mand, persons_tsh(COALESCE(sum(n.bed - n.bas), 0)) AS tsh
        FROM obdato o
        JOIN tafseal t ON t.idmoin = o.id AND COALESCE(t.stut, 0) <> 1
        LEFT JOIN naghd n ON n.idtafseal = t.id AND (dat2 IS NULL OR n.dat <= dat2)
       WHERE (i = 0 OR o.id = i)
       GROUP BY o.id, o.msharh ORDER BY o.msharh;
  ELSIF st = 3 THEN
    OPEN rs1 FOR
      SELECT t.id, t.nam, COALESCE(sum(n.bed), 0)::numeric AS bed, COALESCE(sum(n.bas), 0)::numeric AS bas,
             abs(COALESCE(sum(n.bed - n.bas), 0))::numeric AS mand, persons_tsh(COALESCE(sum(n.bed - n.bas), 0)) AS tsh
        FROM tafseal t LEFT JOIN naghd n ON n.idtafseal = t.id
       WHERE t.idmoin = i AND COALESCE(t.stut, 0) <> 1
       GROUP BY t.id, t.nam ORDER BY t.nam;
    OPEN rs2 FOR SELECT o.msharh AS nam FROM obdato o WHERE o.id = i;
    RETURN;
  ELSIF st = 4 THEN
    OPEN rs1 FOR SELECT COALESCE((SELECT t.idmoin FROM tafseal t WHERE t.id = i), 0) AS idgroup;
  ELSE
    OPEN rs1 FOR SELECT 0 AS id WHERE false;
  END IF;
  OPEN rs2 FOR SELECT 0 AS id WHERE false;
END $$;

-- daycast (run_sp.daycast1): the persons with voucher rows on a day, with the day's debit,
-- credit and their balance.
CREATE OR REPLACE FUNCTION daycast1(dat timestamp)
RETURNS TABLE (idcast integer, nam varchar, bed numeric, bas numeric, mand numeric, tsh varchar, tel varchar)
LANGUAGE sql STABLE AS $$
  SELECT t.id, t.nam, sum(COALESCE(n.bed, 0))::numeric, sum(COALESCE(n.bas, 0))::numeric,
         abs(persons_balance(t.id)), persons_tsh(persons_balance(t.id)), t.tel
    FROM naghd n JOIN tafseal t ON t.id = n.idtafseal AND t.is_cast = 1
   WHERE n.dat >= date_trunc('day', daycast1.dat) AND n.dat < date_trunc('day', daycast1.dat) + interval '1 day'
   GROUP BY t.id, t.nam, t.tel
   ORDER BY t.nam
$$;

-- gobackcast: frees an account left in use (stut 3 or -1). output 0 no such account, 1 not in use,
-- 2 freed.
CREATE OR REPLACE FUNCTION gobackcast_sp(id integer, INOUT output integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE s integer;
BEGIN
  SELECT COALESCE(t.stut, 0) INTO s FROM tafseal t WHERE t.id = gobackcast_sp.id;
  IF NOT FOUND THEN output := 0; RETURN; END IF;
  IF s NOT IN (3, -1) THEN output := 1; RETURN; END IF;
  UPDATE tafseal t SET stut = 0 WHERE t.id = gobackcast_sp.id;
  UPDATE maincast m SET stut = 0 WHERE m.id = gobackcast_sp.id;
  output := 2;
END $$;

-- return_deletedcast: st 1 the deleted persons whose name holds srch, st 2 restores person id.
CREATE OR REPLACE FUNCTION return_deletedcast_sp(st integer, srch varchar DEFAULT '%%', id integer DEFAULT 0,
    OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 1 THEN
    OPEN rs FOR SELECT t.id, t.nam, t.tel, t.adr, o.msharh FROM tafseal t LEFT JOIN obdato o ON o.id = t.idmoin
                 WHERE t.is_cast = 1 AND t.stut = 1
                   AND (t.nam LIKE COALESCE(NULLIF(srch, ''), '%%') OR t.unam LIKE COALESCE(NULLIF(srch, ''), '%%'))
                 ORDER BY t.nam;
  ELSE
    UPDATE tafseal t SET stut = 0 WHERE t.id = return_deletedcast_sp.id AND t.stut = 1;
    UPDATE maincast m SET stut = 0 WHERE m.id = return_deletedcast_sp.id;
    OPEN rs FOR SELECT 0 AS id WHERE false;
  END IF;
END $$;

-- chidcast: moving a provisional entry (numfact) between two accounts. st 3 output 1 when the
-- entry exists; st 1 the entry's rows in the source account, the source, the destination;
-- st 2 output 1/2 when the source/destination is in use elsewhere, then the rows and the date.
CREATE OR REPLACE FUNCTION chidcast_sp(st integer, numfact bigint DEFAULT 0, idtafseals integer DEFAULT 0,
    idtafseald integer DEFAULT 0, INOUT output integer DEFAULT 0,
    OUT rs1 refcursor, OUT rs2 refcursor, OUT rs3 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs1 := 'rs1'; rs2 := 'rs2'; rs3 := 'rs3';
  IF st = 3 THEN
    output := CASE WHEN EXISTS (SELECT 1 FROM naghd n WHERE n.numfact = chidcast_sp.numfact::text) THEN 1 ELSE 0 END;
    OPEN rs1 FOR SELECT output AS output;
    OPEN rs2 FOR SELECT 0 AS id WHERE false;
    OPEN rs3 FOR SELECT 0 AS id WHERE false;
  ELSIF st = 1 THEN
    OPEN rs1 FOR SELECT n.id, n.bed, n.bas, n.sharh, n.dat FROM naghd n
                  WHERE n.numfact = chidcast_sp.numfact::text AND n.idtafseal = idtafseals;
    OPEN rs2 FOR SELECT t.id, t.nam, t.stut FROM tafseal t WHERE t.id = idtafseals AND COALESCE(t.stut, 0) <> 1;
    OPEN rs3 FOR SELECT t.id, t.nam, t.stut FROM tafseal t WHERE t.id = idtafseald AND COALESCE(t.stut, 0) <> 1;
  ELSE
    output := CASE WHEN (SELECT COALESCE(t.stut, 0) FROM tafseal t WHERE t.id = idtafseals) IN (3, -1) THEN 1
                   WHEN (SELECT COALESCE(t.stut, 0) FROM tafseal t WHERE t.id = idtafseald) IN (3, -1) THEN 2
                   ELSE 0 END;
    OPEN rs1 FOR SELECT n.id, n.bed, n.bas, n.sharh FROM naghd n
                  WHERE n.numfact = chidcast_sp.numfact::text AND n.idtafseal = idtafseals;
    OPEN rs2 FOR SELECT n.dat FROM naghd n
                  WHERE n.numfact = chidcast_sp.numfact::text AND n.idtafseal = idtafseals ORDER BY n.id LIMIT 1;
    OPEN rs3 FOR SELECT 0 AS id WHERE false;
  END IF;
END $$;

-- chidcast (run_sp.run_sp_chidcast): moves entry idtot's rows and its invoice lines from account
-- idcasts to idcastt.
CREATE OR REPLACE FUNCTION chidcast(idtot bigint, idcastt integer, idcasts integer) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE k integer; m integer;
BEGIN
  SELECT t.idkol, t.idmoin INTO k, m FROM tafseal t WHERE t.id = idcastt;
  UPDATE naghd n SET idtafseal = idcastt, idcast = idcastt, idkol = COALESCE(k, n.idkol), idmoin = COALESCE(m, n.idmoin)
   WHERE n.numfact = idtot::text AND n.idtafseal = idcasts;
  UPDATE mainfprc f SET idcast = idcastt WHERE f.idtot = idtot AND f.idcast = idcasts;
END $$;

-- =============================================================================================
-- Blacklists
-- =============================================================================================

-- blacklist_prc (run_sp.sel_allprc st 1, sel_blacklist_prc st 2, send_to_blacklist st 3/4): the
-- goods of warehouse idanbar off and on the blacklist whose name holds sstr / sstr2; st 3 puts
-- good mainid (all its warehouse rows) on the list, st 4 takes it off.
CREATE OR REPLACE FUNCTION blacklist_prc(st integer, idanbar integer DEFAULT 1, ns integer DEFAULT 0,
    sstr varchar DEFAULT '', sstr2 varchar DEFAULT '', p_mainid integer DEFAULT 0)
RETURNS TABLE (mainid integer, id integer, nam varchar, barcod varchar, numb numeric, unit varchar, price numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE s varchar := '%' || COALESCE(CASE WHEN st = 2 THEN sstr2 ELSE sstr END, '') || '%';
BEGIN
  IF st IN (1, 2) THEN
    RETURN QUERY
      SELECT COALESCE(p.mainid, p.id), p.id, p.nam, p.barcod, COALESCE(p.numb, 0), p.unit, COALESCE(p.price, 0)
        FROM prc p
       WHERE p.idanbar = blacklist_prc.idanbar AND COALESCE(p.stut, 0) = 0
         AND (COALESCE(p.black_list, 0) = CASE WHEN st = 2 THEN 1 ELSE 0 END)
         AND (p.nam LIKE s OR p.unam LIKE s OR COALESCE(p.barcod, '') LIKE s)
       ORDER BY p.nam;
  ELSIF st = 3 THEN
    UPDATE prc p SET black_list = 1 WHERE p.mainid = p_mainid OR p.id = p_mainid;
  ELSIF st = 4 THEN
    UPDATE prc p SET black_list = 0 WHERE p.mainid = p_mainid OR p.id = p_mainid;
  END IF;
END $$;

-- blacklist_cast (run_sp.sel_allcast st 1, sel_blacklist_cast st 2, chk_stut_to_blacklist_cast
-- st 5, send_to_blacklist_cast st 3/4): persons off and on the blacklist; st 5 the person's
-- state (0 free); st 3 puts person id on the list, st 4 takes it off.
CREATE OR REPLACE FUNCTION blacklist_cast(st integer, sstr varchar DEFAULT '', sstr2 varchar DEFAULT '',
    p_id integer DEFAULT 0)
RETURNS TABLE (id integer, nam varchar, tel varchar, adr varchar, stut integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE s varchar := '%' || COALESCE(CASE WHEN st = 2 THEN sstr2 ELSE sstr END, '') || '%';
BEGIN
  IF st IN (1, 2) THEN
    RETURN QUERY
      SELECT t.id, t.nam, t.tel, t.adr, COALESCE(t.stut, 0) FROM tafseal t
       WHERE t.is_cast = 1 AND COALESCE(t.stut, 0) <> 1
         AND COALESCE(t.black_list, 0) = CASE WHEN st = 2 THEN 1 ELSE 0 END
         AND (t.nam LIKE s OR t.unam LIKE s)
       ORDER BY t.nam;
  ELSIF st = 5 THEN
    RETURN QUERY SELECT t.id, t.nam, t.tel, t.adr, COALESCE(t.stut, 0) FROM tafseal t WHERE t.id = p_id;
  ELSIF st = 3 THEN
    UPDATE tafseal t SET black_list = 1 WHERE t.id = p_id;
  ELSIF st = 4 THEN
    UPDATE tafseal t SET black_list = 0 WHERE t.id = p_id;
  END IF;
END $$;

-- =============================================================================================
-- Areas and routes (a person's route: tafseal.maser_id)
-- =============================================================================================
ALTER TABLE area ADD COLUMN IF NOT EXISTS area_cod numeric(19,0),
                 ADD COLUMN IF NOT EXISTS precod_area integer;
ALTER TABLE maser ADD COLUMN IF NOT EXISTS precod_maser integer;

-- frmsabtarea, frm_report_maser (and run_sp add/update/del area and route): st 1 the areas,
-- 5 the routes of area idarea, 11/12 one area/route, 0/4 count routes/areas named nam (outvar),
-- 6 count the routes of an area, 8 count the persons on a route, 3/2 a new area/route (err 1
-- saved), 13/14 change an area/route, 7/9 delete an area/route (err 0 done).
CREATE OR REPLACE FUNCTION area_sp(st integer, idarea integer DEFAULT 0, idmasir integer DEFAULT 0,
    nam varchar DEFAULT '', areacod numeric DEFAULT 0, precod_area integer DEFAULT 0,
    precod_maser integer DEFAULT 0, INOUT outvar integer DEFAULT 0, INOUT err integer DEFAULT 0,
    OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 1 THEN
    OPEN rs FOR SELECT a.id, a.area_nam, COALESCE(a.precod_area, 0) AS precod_area, COALESCE(a.area_cod, 0) AS area_cod
                  FROM area a WHERE COALESCE(a.stut, 0) <> 1 ORDER BY a.area_nam;
    RETURN;
  ELSIF st = 5 THEN
    OPEN rs FOR SELECT m.id, m.maser_nam, COALESCE(m.precod_maser, 0) AS precod_maser, m.area_id
                  FROM maser m WHERE m.area_id = idarea AND COALESCE(m.stut, 0) <> 1 ORDER BY m.maser_nam;
    RETURN;
  ELSIF st = 11 THEN
    OPEN rs FOR SELECT a.id, COALESCE(a.area_cod, 0) AS area_cod, a.area_nam, COALESCE(a.precod_area, 0) AS precod_area
                  FROM area a WHERE a.id = idarea;
    RETURN;
  ELSIF st = 12 THEN
    OPEN rs FOR SELECT m.id, m.area_id, m.maser_nam, COALESCE(m.precod_maser, 0) AS precod_maser
                  FROM maser m WHERE m.id = idmasir;
    RETURN;
  ELSIF st = 0 THEN
    SELECT count(*) INTO outvar FROM maser m WHERE trim(m.maser_nam) = trim(nam) AND COALESCE(m.stut, 0) <> 1;
  ELSIF st = 4 THEN
    SELECT count(*) INTO outvar FROM area a WHERE trim(a.area_nam) = trim(nam) AND COALESCE(a.stut, 0) <> 1;
  ELSIF st = 6 THEN
    SELECT count(*) INTO outvar FROM maser m WHERE m.area_id = idarea AND COALESCE(m.stut, 0) <> 1;
  ELSIF st = 8 THEN
    SELECT count(*) INTO outvar FROM tafseal t WHERE t.maser_id = idmasir AND COALESCE(t.stut, 0) <> 1;
  ELSIF st = 3 THEN
    INSERT INTO area (area_nam, area_cod, precod_area, stut) VALUES (trim(nam), areacod, precod_area, 0);
    err := 1;
  ELSIF st = 2 THEN
    INSERT INTO maser (area_id, maser_nam, precod_maser, stut) VALUES (idarea, trim(nam), precod_maser, 0);
    err := 1;
  ELSIF st = 13 THEN
    UPDATE area a SET area_nam = trim(nam), area_cod = areacod, precod_area = area_sp.precod_area WHERE a.id = idarea;
    err := 0;
  ELSIF st = 14 THEN
    UPDATE maser m SET area_id = idarea, maser_nam = trim(nam), precod_maser = area_sp.precod_maser WHERE m.id = idmasir;
    err := 0;
  ELSIF st = 7 THEN
    DELETE FROM area a WHERE a.id = idarea AND NOT EXISTS (SELECT 1 FROM maser m WHERE m.area_id = idarea);
    err := 0;
  ELSIF st = 9 THEN
    DELETE FROM maser m WHERE m.id = idmasir;
    UPDATE tafseal t SET maser_id = NULL WHERE t.maser_id = idmasir;
    err := 0;
  END IF;
  OPEN rs FOR SELECT outvar AS outvar;
END $$;

-- The routes ticked in frm_report_maser.
CREATE TABLE IF NOT EXISTS report_maser_sel ();
ALTER TABLE report_maser_sel ADD COLUMN IF NOT EXISTS idmaser integer;

-- frm_report_maser: st 6 clears the ticked routes, 4/5 ticks/unticks route idmaser, 3 the persons
-- on the ticked routes with their area, route and balance.
CREATE OR REPLACE FUNCTION report_maser_sp(st integer, idmaser integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 6 THEN
    DELETE FROM report_maser_sel;
  ELSIF st = 4 THEN
    DELETE FROM report_maser_sel r WHERE r.idmaser = report_maser_sp.idmaser;
    INSERT INTO report_maser_sel (idmaser) VALUES (report_maser_sp.idmaser);
  ELSIF st = 5 THEN
    DELETE FROM report_maser_sel r WHERE r.idmaser = report_maser_sp.idmaser;
  ELSIF st = 3 THEN
    OPEN rs FOR
      SELECT t.id, t.nam, t.tel, t.mob, t.adr, a.area_nam, m.maser_nam,
             abs(persons_balance(t.id)) AS mand, persons_tsh(persons_balance(t.id)) AS tsh
        FROM tafseal t JOIN maser m ON m.id = t.maser_id LEFT JOIN area a ON a.id = m.area_id
       WHERE t.maser_id IN (SELECT r.idmaser FROM report_maser_sel r)
         AND COALESCE(t.stut, 0) <> 1
       ORDER BY a.area_nam, m.maser_nam, t.nam;
    RETURN;
  END IF;
  OPEN rs FOR SELECT 0 AS id WHERE false;
END $$;

-- =============================================================================================
-- Phone book
-- =============================================================================================
CREATE TABLE IF NOT EXISTS phonebook ();
ALTER TABLE phonebook ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                      ADD COLUMN IF NOT EXISTS nam varchar(500),
                      ADD COLUMN IF NOT EXISTS address varchar(1000),
                      ADD COLUMN IF NOT EXISTS tel1 varchar(100),
                      ADD COLUMN IF NOT EXISTS tel2 varchar(100),
                      ADD COLUMN IF NOT EXISTS tel3 varchar(100),
                      ADD COLUMN IF NOT EXISTS tel4 varchar(100),
                      ADD COLUMN IF NOT EXISTS tel5 varchar(100),
                      ADD COLUMN IF NOT EXISTS unam varchar(500),
                      ADD COLUMN IF NOT EXISTS uaddress varchar(1000),
                      ADD COLUMN IF NOT EXISTS utel varchar(500),
                      ADD COLUMN IF NOT EXISTS yad text;

-- addtel: st 0 a new entry, 1 changes entry id, 2 reads entry id.
CREATE OR REPLACE FUNCTION addtel_sp(st integer, id integer DEFAULT 0, nam varchar DEFAULT '',
    address varchar DEFAULT '', tel1 varchar DEFAULT '', tel2 varchar DEFAULT '', tel3 varchar DEFAULT '',
    tel4 varchar DEFAULT '', tel5 varchar DEFAULT '', unam varchar DEFAULT '', uaddress varchar DEFAULT '',
    utel varchar DEFAULT '', yad text DEFAULT '', OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 0 THEN
    INSERT INTO phonebook (nam, address, tel1, tel2, tel3, tel4, tel5, unam, uaddress, utel, yad)
    VALUES (nam, address, tel1, tel2, tel3, tel4, tel5, unam, uaddress, utel, yad);
  ELSIF st = 1 THEN
    UPDATE phonebook b SET nam = addtel_sp.nam, address = addtel_sp.address, tel1 = addtel_sp.tel1,
           tel2 = addtel_sp.tel2, tel3 = addtel_sp.tel3, tel4 = addtel_sp.tel4, tel5 = addtel_sp.tel5,
           unam = addtel_sp.unam, uaddress = addtel_sp.uaddress, utel = addtel_sp.utel, yad = addtel_sp.yad
     WHERE b.id = addtel_sp.id;
  ELSIF st = 2 THEN
    OPEN rs FOR SELECT b.id, b.nam, b.address, b.tel1, b.tel2, b.tel3, b.tel4, b.tel5, b.yad
                  FROM phonebook b WHERE b.id = addtel_sp.id;
    RETURN;
  END IF;
  OPEN rs FOR SELECT 0 AS id WHERE false;
END $$;

-- frm_phonebook: st 0 every entry, 1/2/3 the entries whose name/address/number holds txt_srch
-- (spaces ignored), 4 the names starting with txt_srch; 5 deletes entry id.
CREATE OR REPLACE FUNCTION phonebook_sp(st integer, txt_srch varchar DEFAULT '', id integer DEFAULT 0,
    OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE s varchar := '%' || replace(COALESCE(txt_srch, ''), ' ', '') || '%';
BEGIN
  rs := 'rs';
  IF st = 5 THEN
    DELETE FROM phonebook b WHERE b.id = phonebook_sp.id;
    OPEN rs FOR SELECT 0 AS id WHERE false;
    RETURN;
  END IF;
  OPEN rs FOR
    SELECT b.id, b.nam, b.address, b.tel1, b.tel2, b.tel3, b.tel4, b.tel5, b.yad FROM phonebook b
     WHERE st = 0
        OR (st = 1 AND COALESCE(b.unam, '') LIKE s)
        OR (st = 2 AND COALESCE(b.uaddress, '') LIKE s)
        OR (st = 3 AND COALESCE(b.utel, '') LIKE s)
        OR (st = 4 AND b.nam LIKE COALESCE(txt_srch, '') || '%')
     ORDER BY b.nam;
END $$;

-- =============================================================================================
-- Sale prices
-- =============================================================================================
-- A number typed in a box (commas, spaces and leading dots dropped; empty or not a number: 0).
CREATE OR REPLACE FUNCTION persons_num(p text) RETURNS numeric
LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN x ~ '^-?[0-9]+(\.[0-9]+)?$' THEN x::numeric ELSE 0 END
    FROM (SELECT ltrim(replace(replace(COALESCE(p, ''), ',', ''), ' ', ''), '.') AS x) s
$$;

-- The profit percentages of a good's five price levels, and the ticks of set_per_sood.
ALTER TABLE prc ADD COLUMN IF NOT EXISTS per_sood1 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS per_sood2 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS per_sood3 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS per_sood4 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS per_sood5 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS sel integer DEFAULT 0;
ALTER TABLE kalagroup ADD COLUMN IF NOT EXISTS sel integer DEFAULT 0;

-- Prices by quantity: from az to ta units a good (mainid) sells at price on price level pricetype.
CREATE TABLE IF NOT EXISTS range_price ();
ALTER TABLE range_price ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                        ADD COLUMN IF NOT EXISTS mainid integer,
                        ADD COLUMN IF NOT EXISTS az numeric(19,4),
                        ADD COLUMN IF NOT EXISTS ta numeric(19,4),
                        ADD COLUMN IF NOT EXISTS pricetype integer,
                        ADD COLUMN IF NOT EXISTS price numeric(19,4);

-- chprice: st 1 the units, st 2 a good's prices (then its profit percentages), st 3 outvar the
-- good's count per box, st 4 outvar the other goods with this barcode.
CREATE OR REPLACE FUNCTION chprice_sp(st integer, id integer DEFAULT 0, barcod varchar DEFAULT '',
    INOUT outvar integer DEFAULT 0, OUT rs1 refcursor, OUT rs2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs1 := 'rs1'; rs2 := 'rs2';
  IF st = 1 THEN
    OPEN rs1 FOR SELECT u.id, u.nam FROM units u WHERE COALESCE(u.stut, 0) <> 1 ORDER BY u.nam;
  ELSIF st = 2 THEN
    OPEN rs1 FOR SELECT p.id, p.nam, p.unit, p.unit2, COALESCE(p.box, 1) AS box, COALESCE(p.price, 0) AS price,
                        COALESCE(p.price1, 0) AS price1, COALESCE(p.price2, 0) AS price2, COALESCE(p.price3, 0) AS price3,
                        COALESCE(p.price4, 0) AS price4, COALESCE(p.euprice, 0) AS euprice,
                        COALESCE(p.lowprice, 0) AS lowprice, COALESCE(p.hightprice, 0) AS hightprice, p.barcod,
                        COALESCE(p.mainid, p.id) AS mainid, COALESCE(p.lastpric, 0) AS lastpric
                   FROM prc p WHERE p.id = chprice_sp.id;
    OPEN rs2 FOR SELECT COALESCE(p.per_sood1, 0) AS per_sood1, COALESCE(p.per_sood2, 0) AS per_sood2,
                        COALESCE(p.per_sood3, 0) AS per_sood3, COALESCE(p.per_sood4, 0) AS per_sood4,
                        COALESCE(p.per_sood5, 0) AS per_sood5
                   FROM prc p WHERE p.id = (SELECT COALESCE(q.mainid, q.id) FROM prc q WHERE q.id = chprice_sp.id);
    RETURN;
  ELSIF st = 3 THEN
    SELECT COALESCE(NULLIF(p.box, 0), 1)::int INTO outvar FROM prc p WHERE p.id = chprice_sp.id;
    outvar := COALESCE(outvar, 1);
    OPEN rs1 FOR SELECT outvar AS outvar;
  ELSIF st = 4 THEN
    SELECT count(*) INTO outvar FROM prc p
     WHERE trim(p.barcod) = trim(barcod) AND p.idanbar = 1 AND COALESCE(p.stut, 0) = 0
       AND COALESCE(p.mainid, p.id) <> chprice_sp.id;
    OPEN rs1 FOR SELECT outvar AS outvar;
  ELSE
    OPEN rs1 FOR SELECT 0 AS id WHERE false;
  END IF;
  OPEN rs2 FOR SELECT 0 AS id WHERE false;
END $$;

-- chprice (mainclass.chpriceupdate_sp): a good's name, units, barcode and prices, in every
-- warehouse row of it (id is the main row).
CREATE OR REPLACE FUNCTION chpriceupdate_sp(id integer, nam varchar, price numeric DEFAULT 0, price1 numeric DEFAULT 0,
    price2 numeric DEFAULT 0, unit varchar DEFAULT NULL, unit2 varchar DEFAULT NULL, hightprice numeric DEFAULT 0,
    lowprice numeric DEFAULT 0, barcod varchar DEFAULT NULL, minnumb integer DEFAULT 0, unam varchar DEFAULT NULL,
    price3 numeric DEFAULT 0, price4 numeric DEFAULT 0, euprice numeric DEFAULT 0) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE prc p SET nam = trim(chpriceupdate_sp.nam), price = chpriceupdate_sp.price, price1 = chpriceupdate_sp.price1,
         price2 = chpriceupdate_sp.price2, price3 = chpriceupdate_sp.price3, price4 = chpriceupdate_sp.price4,
         euprice = chpriceupdate_sp.euprice, unit = COALESCE(chpriceupdate_sp.unit, p.unit),
         unit2 = COALESCE(chpriceupdate_sp.unit2, p.unit2), hightprice = chpriceupdate_sp.hightprice,
         lowprice = chpriceupdate_sp.lowprice, barcod = trim(chpriceupdate_sp.barcod),
         unam = COALESCE(chpriceupdate_sp.unam, p.unam)
   WHERE p.id = chpriceupdate_sp.id OR p.mainid = chpriceupdate_sp.id;
  DELETE FROM barcod_group b WHERE b.idprc = chpriceupdate_sp.id AND b.def = 1;
  IF trim(COALESCE(chpriceupdate_sp.barcod, '')) <> '' THEN
    INSERT INTO barcod_group (idprc, barcod, def) VALUES (chpriceupdate_sp.id, trim(chpriceupdate_sp.barcod), 1);
  END IF;
END $$;

-- Sales (run_sp.chklowprice): a good's lowest and highest sale price.
CREATE OR REPLACE FUNCTION chklowprice(id integer)
RETURNS TABLE (lowprice numeric, hightprice numeric)
LANGUAGE sql STABLE AS $$
  SELECT COALESCE(p.lowprice, 0), COALESCE(p.hightprice, 0) FROM prc p WHERE p.id = $1
$$;

-- set_per_sood (and chprice st 9): profit percentages of the price levels. st 1 clears the
-- ticks, 2 the goods groups, 3 ticks/unticks group id, 4 the goods whose name holds sstr,
-- 5/6 ticks/unticks those goods, 7 ticks/unticks good id, 8 gives the ticked goods (and the
-- goods of the ticked groups) per1..per5, 9 gives good id per1..per5.
CREATE OR REPLACE FUNCTION set_per_sood_sp(st integer, id varchar DEFAULT '0', sel integer DEFAULT 0,
    sstr varchar DEFAULT '%%', per1 varchar DEFAULT '0', per2 varchar DEFAULT '0', per3 varchar DEFAULT '0',
    per4 varchar DEFAULT '0', per5 varchar DEFAULT '0', OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE i integer := persons_num(id)::int;
BEGIN
  rs := 'rs';
  IF st = 1 THEN
    UPDATE kalagroup g SET sel = 0 WHERE COALESCE(g.sel, 0) <> 0;
    UPDATE prc p SET sel = 0 WHERE COALESCE(p.sel, 0) <> 0;
  ELSIF st = 2 THEN
    OPEN rs FOR SELECT g.id, g.nam, COALESCE(g.sel, 0) <> 0 AS sel FROM kalagroup g
                 WHERE COALESCE(g.stut, 0) <> 1 ORDER BY g.nam;
    RETURN;
  ELSIF st = 3 THEN
    UPDATE kalagroup g SET sel = set_per_sood_sp.sel WHERE g.id = i;
  ELSIF st = 4 THEN
    OPEN rs FOR SELECT p.id, p.nam, COALESCE(p.sel, 0) <> 0 AS sel, COALESCE(p.per_sood1, 0) AS per_sood1,
                       COALESCE(p.per_sood2, 0) AS per_sood2, COALESCE(p.per_sood3, 0) AS per_sood3,
                       COALESCE(p.per_sood4, 0) AS per_sood4, COALESCE(p.per_sood5, 0) AS per_sood5
                  FROM prc p WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0
                   AND (p.nam LIKE sstr OR p.unam LIKE sstr) ORDER BY p.nam;
    RETURN;
  ELSIF st IN (5, 6) THEN
    UPDATE prc p SET sel = CASE WHEN st = 5 THEN 1 ELSE 0 END
     WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0 AND (p.nam LIKE sstr OR p.unam LIKE sstr);
  ELSIF st = 7 THEN
    UPDATE prc p SET sel = set_per_sood_sp.sel WHERE p.id = i;
  ELSIF st = 8 THEN
    UPDATE prc p SET per_sood1 = persons_num(per1), per_sood2 = persons_num(per2), per_sood3 = persons_num(per3),
           per_sood4 = persons_num(per4), per_sood5 = persons_num(per5)
     WHERE p.idanbar = 1 AND (COALESCE(p.sel, 0) <> 0
        OR p.groupid IN (SELECT g.id FROM kalagroup g WHERE COALESCE(g.sel, 0) <> 0));
  ELSIF st = 9 THEN
    UPDATE prc p SET per_sood1 = persons_num(per1), per_sood2 = persons_num(per2), per_sood3 = persons_num(per3),
           per_sood4 = persons_num(per4), per_sood5 = persons_num(per5)
     WHERE p.id = i;
  END IF;
  OPEN rs FOR SELECT 0 AS id WHERE false;
END $$;

-- frm_set_price_renge: prices by quantity. st 1 the goods whose name holds sstr, 2 the ranges of
-- good mainid, 3 deletes range id, 4 err the id of a range of the same good and price level
-- that overlaps az..ta (0 none; range id itself excepted), 5 saves a range (id 0 a new one).
CREATE OR REPLACE FUNCTION range_price_sp(st integer, sstr varchar DEFAULT '%%', mainid integer DEFAULT 0,
    id integer DEFAULT 0, az numeric DEFAULT 0, ta numeric DEFAULT 0, pricetype integer DEFAULT 0,
    price numeric DEFAULT 0, INOUT err integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 1 THEN
    OPEN rs FOR SELECT p.id, p.nam, p.unit, COALESCE(p.price, 0) AS price, p.barcod FROM prc p
                 WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0
                   AND (p.nam LIKE COALESCE(sstr, '%%') OR p.unam LIKE COALESCE(sstr, '%%')) ORDER BY p.nam;
    RETURN;
  ELSIF st = 2 THEN
    OPEN rs FOR SELECT r.id, r.az, r.ta, r.pricetype, t.nam AS pricetypenam, r.price
                  FROM range_price r LEFT JOIN pricetype t ON t.id = r.pricetype
                 WHERE r.mainid = range_price_sp.mainid ORDER BY r.pricetype, r.az;
    RETURN;
  ELSIF st = 3 THEN
    DELETE FROM range_price r WHERE r.id = range_price_sp.id;
  ELSIF st = 4 THEN
    SELECT r.id INTO err FROM range_price r
     WHERE r.mainid = range_price_sp.mainid AND r.pricetype = range_price_sp.pricetype
       AND r.id <> range_price_sp.id AND r.az <= range_price_sp.ta AND range_price_sp.az <= r.ta
     ORDER BY r.az LIMIT 1;
    err := COALESCE(err, 0);
  ELSIF st = 5 THEN
    IF range_price_sp.id <> 0 AND EXISTS (SELECT 1 FROM range_price r WHERE r.id = range_price_sp.id) THEN
      UPDATE range_price r SET az = range_price_sp.az, ta = range_price_sp.ta, pricetype = range_price_sp.pricetype,
             price = range_price_sp.price WHERE r.id = range_price_sp.id;
    ELSE
      INSERT INTO range_price (mainid, az, ta, pricetype, price)
      VALUES (range_price_sp.mainid, az, ta, pricetype, price);
    END IF;
  END IF;
  OPEN rs FOR SELECT 0 AS id WHERE false;
END $$;

-- ch_price_per: st 1/2 raises/lowers price level pt (1..5: price, price1..price4) of the goods of
-- group kg1 by per1 percent, rounded up to round1; st 3 the goods of the group with their prices.
CREATE OR REPLACE FUNCTION ch_price_kalagroup_sp(st integer, kg1 integer DEFAULT 0, per1 numeric DEFAULT 0,
    round1 integer DEFAULT 0, pt integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE f numeric; col text;
BEGIN
  rs := 'rs';
  IF st IN (1, 2) THEN
    f := CASE WHEN st = 1 THEN 1 + per1 / 100 ELSE 1 - per1 / 100 END;
    col := CASE pt WHEN 1 THEN 'price' WHEN 2 THEN 'price1' WHEN 3 THEN 'price2' WHEN 4 THEN 'price3'
                   WHEN 5 THEN 'price4' END;
    IF col IS NOT NULL THEN
      EXECUTE format('UPDATE prc SET %1$I = CASE WHEN $2 > 0 THEN ceil(COALESCE(%1$I, 0) * $1 / $2) * $2
                                                  ELSE round(COALESCE(%1$I, 0) * $1) END
                       WHERE groupid = $3 AND COALESCE(stut, 0) = 0', col)
        USING f, round1, kg1;
    END IF;
    OPEN rs FOR SELECT 0 AS id WHERE false;
  ELSE
    OPEN rs FOR SELECT p.id, p.nam, p.unit, COALESCE(p.price, 0) AS price, COALESCE(p.price1, 0) AS price1,
                       COALESCE(p.price2, 0) AS price2, COALESCE(p.price3, 0) AS price3, COALESCE(p.price4, 0) AS price4
                  FROM prc p WHERE p.groupid = kg1 AND p.idanbar = 1 AND COALESCE(p.stut, 0) = 0 ORDER BY p.nam;
  END IF;
END $$;

-- endcast (deleting a person's account): st 1 the persons, 5 those whose name holds srch,
-- 2/3 one person with its state / balance, 4 deletes it (error 0 done, 1 it has a balance or
-- is in use).
CREATE OR REPLACE FUNCTION endcast_sp(st integer, id integer DEFAULT 0, srch varchar DEFAULT '%%',
    INOUT error integer DEFAULT 0, OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st IN (1, 5) THEN
    OPEN rs FOR SELECT t.id, t.nam, COALESCE(t.stut, 0) AS stut, abs(persons_balance(t.id)) AS mand,
                       persons_tsh(persons_balance(t.id)) AS tsh, t.tel, t.adr
                  FROM tafseal t
                 WHERE t.is_cast = 1 AND COALESCE(t.stut, 0) <> 1
                   AND (st = 1 OR t.unam LIKE '%' || COALESCE(srch, '') || '%' OR t.nam LIKE '%' || COALESCE(srch, '') || '%')
                 ORDER BY t.nam;
  ELSIF st IN (2, 3) THEN
    OPEN rs FOR SELECT t.id, t.nam, COALESCE(t.stut, 0) AS stut, persons_balance(t.id) AS mand
                  FROM tafseal t WHERE t.id = endcast_sp.id;
  ELSIF st = 4 THEN
    IF persons_balance(endcast_sp.id) <> 0
       OR (SELECT COALESCE(t.stut, 0) FROM tafseal t WHERE t.id = endcast_sp.id) IN (3, -1) THEN
      error := 1;
    ELSE
      UPDATE tafseal t SET stut = 1 WHERE t.id = endcast_sp.id;
      UPDATE maincast m SET stut = 1 WHERE m.id = endcast_sp.id;
      error := 0;
    END IF;
    OPEN rs FOR SELECT error AS error;
  ELSE
    OPEN rs FOR SELECT 0 AS id WHERE false;
  END IF;
END $$;

-- =============================================================================================
-- Price check and lists
-- =============================================================================================

-- prcview_last, prcview_anbar: the goods groups.
CREATE OR REPLACE FUNCTION kalag_sel() RETURNS TABLE (id integer, nam varchar)
LANGUAGE sql STABLE AS $$
  SELECT g.id, g.nam FROM kalagroup g WHERE COALESCE(g.stut, 0) <> 1 ORDER BY g.nam
$$;

-- prcview_last: refills check_price2 with every good's sale prices against its last purchase
-- price (sood the margin, persood it in percent of the purchase price, per_bay the purchase
-- price's share of the sale price, per_euser the second price's margin in percent).
CREATE OR REPLACE FUNCTION insert_into_prcviewtmp_last() RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM check_price2;
  INSERT INTO check_price2 (id, box, groupid, last_price, nam, numb, per_bay, per_euser, persood, price, price2, sood, unit)
  SELECT p.id, COALESCE(p.box, 1), p.groupid, COALESCE(p.lastpric, 0), p.nam, COALESCE(p.numb, 0),
         CASE WHEN COALESCE(p.price, 0) <> 0 THEN round(COALESCE(p.lastpric, 0) * 100 / p.price, 2) ELSE 0 END,
         CASE WHEN COALESCE(p.lastpric, 0) <> 0 THEN round((COALESCE(p.price2, 0) - p.lastpric) * 100 / p.lastpric, 2) ELSE 0 END,
         CASE WHEN COALESCE(p.lastpric, 0) <> 0 THEN round((COALESCE(p.price, 0) - p.lastpric) * 100 / p.lastpric)::int ELSE 0 END,
         COALESCE(p.price, 0), COALESCE(p.price2, 0), COALESCE(p.price, 0) - COALESCE(p.lastpric, 0), p.unit
    FROM prc p WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0;
END $$;

-- Visitors' price lists: lists (idlist, title, yad) and their goods in listpric.
ALTER TABLE lists ADD COLUMN IF NOT EXISTS yad text;
ALTER TABLE listpric ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY,
                     ADD COLUMN IF NOT EXISTS price numeric(19,4),
                     ADD COLUMN IF NOT EXISTS unit varchar(500),
                     ADD COLUMN IF NOT EXISTS groupid integer;

-- listprice, listpricesub (run_sp.list_visitory): st 1 a new list (title, yad) of the goods of
-- group idgroup (0 all), its number returned; 6/7 ticks/unticks the goods of list idlist whose
-- name holds sstr (of group idgroup); 8 the list, then its title (t) and note (yad).
CREATE OR REPLACE FUNCTION list_visitroy(st integer, sstr varchar DEFAULT '%%', idlist bigint DEFAULT 0,
    idgroup integer DEFAULT 0, title varchar DEFAULT '', yad text DEFAULT '', INOUT error integer DEFAULT 0,
    INOUT tit varchar DEFAULT NULL, OUT rs1 refcursor, OUT rs2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n bigint; s varchar := COALESCE(NULLIF(sstr, ''), '%%');
BEGIN
  rs1 := 'rs1'; rs2 := 'rs2';
  IF st = 1 THEN
    SELECT COALESCE(max(l.idlist), 0) + 1 INTO n FROM lists l;
    INSERT INTO lists (idlist, title, yad) VALUES (n, trim(title), yad);
    INSERT INTO listpric (idlist, idprc, nam, selected, price, unit, groupid)
    SELECT n, p.id, p.nam, false, COALESCE(p.price, 0), p.unit, p.groupid FROM prc p
     WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0 AND (idgroup = 0 OR p.groupid = idgroup)
     ORDER BY p.nam;
    error := 0; tit := n::text;
    OPEN rs1 FOR SELECT n AS idlist;
    OPEN rs2 FOR SELECT 0 AS id WHERE false;
    RETURN;
  ELSIF st IN (6, 7) THEN
    UPDATE listpric l SET selected = (st = 6)
     WHERE l.idlist = list_visitroy.idlist AND l.nam LIKE s AND (idgroup = 0 OR l.groupid = idgroup);
  END IF;
  error := 0;
  SELECT l.title INTO tit FROM lists l WHERE l.idlist = list_visitroy.idlist;
  OPEN rs1 FOR SELECT l.id, l.idprc, l.nam, l.unit, l.price, COALESCE(l.selected, false) AS selected
                 FROM listpric l
                WHERE l.idlist = list_visitroy.idlist AND (st = 8 OR l.nam LIKE s)
                  AND (idgroup = 0 OR l.groupid = idgroup)
                ORDER BY l.id;
  OPEN rs2 FOR SELECT l.title AS t, l.yad FROM lists l WHERE l.idlist = list_visitroy.idlist;
END $$;

-- listprice (run_sp.list_visitory2): the goods of list idlist whose name holds sstr (of group
-- idgroup, 0 all), then its title (t) and note (yad).
CREATE OR REPLACE FUNCTION list_visitroy2(idlist bigint, sstr varchar DEFAULT '%%', idgroup integer DEFAULT 0,
    OUT rs1 refcursor, OUT rs2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE s varchar := COALESCE(NULLIF(sstr, ''), '%%');
BEGIN
  rs1 := 'rs1'; rs2 := 'rs2';
  OPEN rs1 FOR SELECT l.id, l.idprc, l.nam, l.unit, l.price, COALESCE(l.selected, false) AS selected
                 FROM listpric l
                WHERE l.idlist = list_visitroy2.idlist AND l.nam LIKE s AND (idgroup = 0 OR l.groupid = idgroup)
                ORDER BY l.id;
  OPEN rs2 FOR SELECT l.title AS t, l.yad FROM lists l WHERE l.idlist = list_visitroy2.idlist;
END $$;

-- listprice: st 2 ticks/unticks a good of a list (va), 3 its price in the list; RptClass.listprc
-- (st 1) fills reportlistpric_v with the ticked goods of list text7.
ALTER TABLE reportlistpric_v ADD COLUMN IF NOT EXISTS idlist bigint,
                             ADD COLUMN IF NOT EXISTS idprc integer,
                             ADD COLUMN IF NOT EXISTS nam varchar(500),
                             ADD COLUMN IF NOT EXISTS unit varchar(500),
                             ADD COLUMN IF NOT EXISTS price numeric(19,4),
                             ADD COLUMN IF NOT EXISTS title varchar(500),
                             ADD COLUMN IF NOT EXISTS yad text,
                             ADD COLUMN IF NOT EXISTS da varchar(50);
CREATE OR REPLACE FUNCTION listprc(st integer, id integer DEFAULT 0, va boolean DEFAULT false,
    price numeric DEFAULT 0, text7 bigint DEFAULT 0, da varchar DEFAULT NULL, subcast integer DEFAULT 0)
RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 2 THEN
    UPDATE listpric l SET selected = va WHERE l.id = listprc.id;
  ELSIF st = 3 THEN
    UPDATE listpric l SET price = listprc.price WHERE l.id = listprc.id;
  ELSIF st = 1 THEN
    DELETE FROM reportlistpric_v;
    INSERT INTO reportlistpric_v (idlist, idprc, nam, unit, price, title, yad, da)
    SELECT l.idlist, l.idprc, l.nam, l.unit, l.price, s.title, s.yad, da
      FROM listpric l LEFT JOIN lists s ON s.idlist = l.idlist
     WHERE l.idlist = text7 AND COALESCE(l.selected, false)
     ORDER BY l.id;
  END IF;
END $$;

-- listprice: deletes list id with its goods.
CREATE OR REPLACE FUNCTION delet_list(id bigint) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  DELETE FROM listpric l WHERE l.idlist = delet_list.id;
  DELETE FROM lists l WHERE l.idlist = delet_list.id;
END $$;

-- The goods ticked for the chosen price list (choicprice).
ALTER TABLE prc ADD COLUMN IF NOT EXISTS choice_sel integer DEFAULT 0;
ALTER TABLE reportchoiceprice_v ADD COLUMN IF NOT EXISTS id integer,
                                ADD COLUMN IF NOT EXISTS numb numeric(19,4),
                                ADD COLUMN IF NOT EXISTS unit varchar(500),
                                ADD COLUMN IF NOT EXISTS price numeric(19,4),
                                ADD COLUMN IF NOT EXISTS price1 numeric(19,4),
                                ADD COLUMN IF NOT EXISTS price2 numeric(19,4),
                                ADD COLUMN IF NOT EXISTS barcod varchar(500);

-- choicprice (run_sp.list_entekhabikala): the goods of warehouse id whose name holds srch with
-- their tick; st 1 ticks those in stock, 2 ticks all, 3 unticks all (then the list).
CREATE OR REPLACE FUNCTION list_entekhabikala(p_id integer, srch varchar DEFAULT '%%', st integer DEFAULT 0)
RETURNS TABLE (id integer, nam varchar, numb numeric, unit varchar, price numeric, barcod varchar, selected boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE s varchar := COALESCE(NULLIF(list_entekhabikala.srch, ''), '%%');
BEGIN
  IF list_entekhabikala.st = 1 THEN
    UPDATE prc p SET choice_sel = CASE WHEN COALESCE(p.numb, 0) > 0 THEN 1 ELSE 0 END
     WHERE p.idanbar = p_id AND COALESCE(p.stut, 0) = 0;
  ELSIF list_entekhabikala.st IN (2, 3) THEN
    UPDATE prc p SET choice_sel = CASE WHEN list_entekhabikala.st = 2 THEN 1 ELSE 0 END
     WHERE p.idanbar = p_id AND COALESCE(p.stut, 0) = 0 AND (p.nam LIKE s OR p.unam LIKE s);
  END IF;
  RETURN QUERY
    SELECT p.id, p.nam, COALESCE(p.numb, 0), p.unit, COALESCE(p.price, 0), p.barcod, COALESCE(p.choice_sel, 0) <> 0
      FROM prc p
     WHERE p.idanbar = p_id AND COALESCE(p.stut, 0) = 0 AND (p.nam LIKE s OR p.unam LIKE s)
     ORDER BY p.nam;
END $$;

-- choicprice: st 3 clears the ticks (on opening), 2 ticks/unticks good id (va); RptClass.choiceprice
-- (st 1) fills reportchoiceprice_v with the ticked goods of warehouse id.
CREATE OR REPLACE FUNCTION choicpricerq(st integer, id integer DEFAULT 0, va boolean DEFAULT false,
    idtot integer DEFAULT 0) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 3 THEN
    UPDATE prc p SET choice_sel = 0 WHERE COALESCE(p.choice_sel, 0) <> 0;
  ELSIF st = 2 THEN
    UPDATE prc p SET choice_sel = CASE WHEN va THEN 1 ELSE 0 END WHERE p.id = choicpricerq.id;
  ELSIF st = 1 THEN
    DELETE FROM reportchoiceprice_v;
    INSERT INTO reportchoiceprice_v (id, fnam, numb, unit, price, price1, price2, barcod)
    SELECT p.id, p.nam, COALESCE(p.numb, 0), p.unit, COALESCE(p.price, 0), COALESCE(p.price1, 0),
           COALESCE(p.price2, 0), p.barcod
      FROM prc p WHERE p.idanbar = choicpricerq.id AND COALESCE(p.choice_sel, 0) <> 0 AND COALESCE(p.stut, 0) = 0;
  END IF;
END $$;

-- err_prc_coding: st 1 the goods; st 2 for good id, one result per posting kind of goods (the
-- detail account its group posts to: id, nam, color Black, or Red when none is set), an empty
-- one, then the good itself (color Red when a kind lacks its account, extra_nam).
CREATE OR REPLACE FUNCTION err_coding_sp(st integer, id integer DEFAULT 0) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE g integer; k integer; a integer; bad boolean := false; c refcursor; i integer := 0;
  kinds integer[] := ARRAY[1, 2, 3, 4, 5, 6, 14, 15, 16, 17, 18, 19];
BEGIN
  IF st = 1 THEN
    c := 'c0';
    OPEN c FOR SELECT p.id, p.nam FROM prc p WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0 ORDER BY p.nam;
    RETURN NEXT c;
    RETURN;
  END IF;
  SELECT COALESCE(p.groupid, 0) INTO g FROM prc p WHERE p.id = err_coding_sp.id;
  FOREACH k IN ARRAY kinds LOOP
    a := cod_taf_auto(k, COALESCE(g, 0));
    c := 'c' || i; i := i + 1;
    IF a <> 0 THEN
      OPEN c FOR SELECT t.id, t.nam, 'Black'::varchar AS color FROM tafseal t WHERE t.id = a;
    ELSE
      IF k <= 15 THEN bad := true; END IF;
      OPEN c FOR SELECT 0 AS id, ('-- ' || k)::varchar AS nam, 'Red'::varchar AS color;
    END IF;
    RETURN NEXT c;
  END LOOP;
  c := 'c12';
  OPEN c FOR SELECT 0 AS id, ''::varchar AS nam, 'Black'::varchar AS color;
  RETURN NEXT c;
  c := 'c13';
  OPEN c FOR SELECT p.id, p.nam, (CASE WHEN bad THEN 'Red' ELSE 'Black' END)::varchar AS color, ''::varchar AS extra_nam
               FROM prc p WHERE p.id = err_coding_sp.id;
  RETURN NEXT c;
END $$;

-- Pricing by margin bands (prcview_last): the bands, and the goods being priced.
CREATE TABLE IF NOT EXISTS set_price_steps ();
ALTER TABLE set_price_steps ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                            ADD COLUMN IF NOT EXISTS per_f numeric(19,4),
                            ADD COLUMN IF NOT EXISTS per_e numeric(19,4),
                            ADD COLUMN IF NOT EXISTS np numeric(19,4),
                            ADD COLUMN IF NOT EXISTS no_per integer;
CREATE TABLE IF NOT EXISTS set_price_sel ();
ALTER TABLE set_price_sel ADD COLUMN IF NOT EXISTS id integer,
                          ADD COLUMN IF NOT EXISTS sel integer,
                          ADD COLUMN IF NOT EXISTS lastpric numeric(19,4),
                          ADD COLUMN IF NOT EXISTS euprice numeric(19,4),
                          ADD COLUMN IF NOT EXISTS new_price numeric(19,4);

-- The price a good gets from the bands: its consumer price's margin over the last purchase price
-- (in percent of the purchase price) picks the band, and the sale price keeps np percent of that
-- margin (the consumer price itself when the band says no_per). No consumer price: no change.
CREATE OR REPLACE FUNCTION set_price_new(p_last numeric, p_eu numeric, p_price numeric) RETURNS numeric
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN COALESCE(p_eu, 0) = 0 OR COALESCE(p_last, 0) = 0 THEN p_price
              ELSE COALESCE((SELECT CASE WHEN COALESCE(b.no_per, 0) = 1 THEN p_eu
                                         ELSE round(p_last + (p_eu - p_last) * b.np / 100) END
                               FROM set_price_steps b
                              WHERE (p_eu - p_last) * 100 / p_last >= b.per_f AND (p_eu - p_last) * 100 / p_last < b.per_e
                              ORDER BY b.per_f LIMIT 1), p_price) END
$$;

-- prcview_last: st 1-4 adds all goods / the goods of group idgroup / of second group idgroup / of
-- invoice nf to the goods being priced; 5 lists them (name holds sstr; chb 1 only those whose
-- price changes); 6 adds a band fp..ep keeping np percent (no_per); 7 deletes the last band and
-- returns the bands; 8 the bands; 9/10 rounds the new prices to 10/100; 11 empties the goods;
-- 12 ticks/unticks good id (val); 13 takes the goods' last purchase prices again; 14 gives the
-- ticked goods their new price; 16/17 unticks/ticks them all.
CREATE OR REPLACE FUNCTION set_price(st integer, idgroup integer DEFAULT 0, nf integer DEFAULT 0,
    sstr varchar DEFAULT '%%', chb integer DEFAULT 0, fp numeric DEFAULT 0, ep numeric DEFAULT 0,
    np numeric DEFAULT 0, no_per integer DEFAULT 0, id integer DEFAULT 0, val integer DEFAULT 0,
    OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st IN (1, 2, 3, 4) THEN
    INSERT INTO set_price_sel (id, sel, lastpric, euprice, new_price)
    SELECT p.id, 1, COALESCE(p.lastpric, 0), COALESCE(p.euprice, 0),
           set_price_new(COALESCE(p.lastpric, 0), COALESCE(p.euprice, 0), COALESCE(p.price, 0))
      FROM prc p
     WHERE p.idanbar = 1 AND COALESCE(p.stut, 0) = 0
       AND NOT EXISTS (SELECT 1 FROM set_price_sel s WHERE s.id = p.id)
       AND (st = 1 OR (st = 2 AND p.groupid = idgroup) OR (st = 3 AND p.groupid2 = idgroup)
            OR (st = 4 AND COALESCE(p.mainid, p.id) IN (SELECT COALESCE(f.mainid, f.cod) FROM mainfprc f WHERE f.idtot = nf)));
  ELSIF st = 5 THEN
    OPEN rs FOR SELECT p.id, p.nam, s.lastpric AS last_price, s.euprice, COALESCE(p.price, 0) AS price,
                       s.new_price, s.sel
                  FROM set_price_sel s JOIN prc p ON p.id = s.id
                 WHERE (p.nam LIKE COALESCE(sstr, '%%') OR p.unam LIKE COALESCE(sstr, '%%'))
                   AND (chb = 0 OR s.new_price <> COALESCE(p.price, 0))
                 ORDER BY p.nam;
    RETURN;
  ELSIF st = 6 THEN
    INSERT INTO set_price_steps (per_f, per_e, np, no_per) VALUES (fp, ep, np, no_per);
  ELSIF st = 7 THEN
    DELETE FROM set_price_steps b WHERE b.id = (SELECT max(b2.id) FROM set_price_steps b2);
    OPEN rs FOR SELECT COALESCE((SELECT max(b.per_e) FROM set_price_steps b), 0) AS per_f;
    RETURN;
  ELSIF st = 8 THEN
    OPEN rs FOR SELECT b.id, b.per_f, b.per_e, b.np, COALESCE(b.no_per, 0) AS no_per FROM set_price_steps b ORDER BY b.per_f;
    RETURN;
  ELSIF st = 9 THEN
    UPDATE set_price_sel s SET new_price = ceil(s.new_price / 10) * 10;
  ELSIF st = 10 THEN
    UPDATE set_price_sel s SET new_price = ceil(s.new_price / 100) * 100;
  ELSIF st = 11 THEN
    DELETE FROM set_price_sel;
  ELSIF st = 12 THEN
    UPDATE set_price_sel s SET sel = val WHERE s.id = set_price.id;
  ELSIF st = 13 THEN
    UPDATE set_price_sel s SET lastpric = COALESCE(p.lastpric, 0), euprice = COALESCE(p.euprice, 0),
           new_price = set_price_new(COALESCE(p.lastpric, 0), COALESCE(p.euprice, 0), COALESCE(p.price, 0))
      FROM prc p WHERE p.id = s.id;
  ELSIF st = 14 THEN
    UPDATE prc p SET price = s.new_price
      FROM set_price_sel s
     WHERE s.sel = 1 AND s.euprice <> 0 AND (p.id = s.id OR p.mainid = s.id);
  ELSIF st = 16 THEN
    UPDATE set_price_sel s SET sel = 0;
  ELSIF st = 17 THEN
    UPDATE set_price_sel s SET sel = 1;
  END IF;
  OPEN rs FOR SELECT 0 AS id WHERE false;
END $$;

-- =============================================================================================
-- Barcodes
-- =============================================================================================
-- A good's further barcodes (def 1 its default one); those typed in the goods window before its
-- save have idprc 0 and go to the good add_new_prc makes next.
CREATE TABLE IF NOT EXISTS barcod_group ();
ALTER TABLE barcod_group ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                       ADD COLUMN IF NOT EXISTS idprc integer,
                       ADD COLUMN IF NOT EXISTS barcod varchar(100),
                       ADD COLUMN IF NOT EXISTS def integer DEFAULT 0;

-- prc_anbar: st 4 outvar the goods or barcodes already holding barcod; 5 adds barcod to
-- the further barcodes being typed, 6 deletes one (barcod is its id), both then list them;
-- 7 a free barcode number.
CREATE OR REPLACE FUNCTION prc_s_sp(st integer, barcod varchar DEFAULT '', INOUT outvar integer DEFAULT 0,
    OUT rs refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs := 'rs';
  IF st = 4 THEN
    SELECT (SELECT count(*) FROM prc p WHERE trim(p.barcod) = trim(barcod) AND COALESCE(p.stut, 0) = 0 AND p.idanbar = 1)
         + (SELECT count(*) FROM barcod_group b WHERE trim(b.barcod) = trim(barcod) AND COALESCE(b.def, 0) = 0)
      INTO outvar;
    OPEN rs FOR SELECT outvar AS outvar;
    RETURN;
  ELSIF st = 5 THEN
    INSERT INTO barcod_group (idprc, barcod, def) VALUES (0, trim(barcod), 0);
  ELSIF st = 6 THEN
    DELETE FROM barcod_group b WHERE b.id = persons_num(barcod)::int;
  ELSIF st = 7 THEN
    OPEN rs FOR SELECT (GREATEST(COALESCE(max(x.n), 0), 2000000000000) + 1)::varchar AS barcod
                  FROM (SELECT trim(p.barcod)::numeric AS n FROM prc p WHERE trim(p.barcod) ~ '^[0-9]{1,18}$'
                        UNION ALL
                        SELECT trim(b.barcod)::numeric FROM barcod_group b WHERE trim(b.barcod) ~ '^[0-9]{1,18}$') x;
    RETURN;
  END IF;
  OPEN rs FOR SELECT b.id, b.barcod FROM barcod_group b WHERE b.idprc = 0 ORDER BY b.id;
END $$;

-- frm_barcod_group: every good's barcodes (def 1 its default one).
CREATE OR REPLACE FUNCTION report_barcod_group_sp(st integer DEFAULT 1)
RETURNS TABLE (id integer, nam varchar, barcod_kala varchar, barcod varchar, def integer)
LANGUAGE sql STABLE AS $$
  SELECT p.id, p.nam, p.barcod, b.barcod, COALESCE(b.def, 0) FROM barcod_group b JOIN prc p ON p.id = b.idprc
   WHERE COALESCE(p.stut, 0) = 0 ORDER BY p.nam, b.id
$$;

-- chprice, listprice, prcview_last ... (main.print_kala_tag, print_kala_tag2): the label of good
-- id (st 2/3: of the ticked goods of price list id).
CREATE OR REPLACE FUNCTION print_tag_sp(st integer, p_id integer DEFAULT 0)
RETURNS TABLE (id integer, nam varchar, unit varchar, price numeric, price1 numeric, price2 numeric,
  euprice numeric, barcod varchar, dat varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
  IF print_tag_sp.st IN (2, 3) THEN
    RETURN QUERY SELECT p.id, p.nam, p.unit, COALESCE(l.price, p.price, 0), COALESCE(p.price1, 0), COALESCE(p.price2, 0),
                        COALESCE(p.euprice, 0), p.barcod, to_char(LOCALTIMESTAMP, 'YYYY/MM/DD')::varchar
                   FROM listpric l JOIN prc p ON p.id = l.idprc
                  WHERE l.idlist = p_id AND COALESCE(l.selected, false) ORDER BY l.id;
  ELSE
    RETURN QUERY SELECT p.id, p.nam, p.unit, COALESCE(p.price, 0), COALESCE(p.price1, 0), COALESCE(p.price2, 0),
                        COALESCE(p.euprice, 0), p.barcod, to_char(LOCALTIMESTAMP, 'YYYY/MM/DD')::varchar
                   FROM prc p WHERE p.id = p_id;
  END IF;
END $$;

-- barcod, chprice (run_sp.auto_barcod): one row for each of the numb labels to print.
CREATE OR REPLACE FUNCTION auto_barcod_sp(numb integer DEFAULT 1) RETURNS TABLE (radif integer)
LANGUAGE sql IMMUTABLE AS $$ SELECT g::int FROM generate_series(1, GREATEST(COALESCE($1, 1), 1)) g $$;

-- prc_anbar (run_sp.set_defualt_kala_obdato st 1 on a group's choice, st 2 on a good's edit):
-- a good's postings go to the detail accounts of its group's kinds (cod_taf_auto), which the
-- group keeps; nothing is kept per good, so there is nothing to set here.
CREATE OR REPLACE FUNCTION set_defualt_kala_obdato(st integer, groupid integer DEFAULT 0, idprc integer DEFAULT 0)
RETURNS void LANGUAGE plpgsql AS $$ BEGIN END $$;

-- The views that read these tables whole (SELECT *) take in the columns added above.
CREATE OR REPLACE VIEW "cast" AS SELECT * FROM maincast;
CREATE OR REPLACE VIEW fn_maincast AS SELECT * FROM maincast;
CREATE OR REPLACE VIEW fn_prc AS SELECT * FROM prc;
CREATE OR REPLACE VIEW fn_lists AS SELECT * FROM lists;
CREATE OR REPLACE VIEW fn_listpric AS SELECT * FROM listpric;

-- =============================================================================================
-- Goods conversion (convert_prc, list_conv_prc): a conversion is a free production (the
-- materials used out of one warehouse, the goods made into another, plus its costs) saved with
-- type 1; its staging, checks and saving are those of tolid_free.
-- =============================================================================================
-- st 5 the subsidiary accounts for its costs, 6 the detail accounts of one (idmoin); 18 the saved
-- conversions; 19 the goods of conversion idsanad (stut 1 used, 2 made); 20 takes conversion
-- idsanad back into the staging lists for a change (err 1 when they hold another one); any
-- other st is tolid_free's.
CREATE OR REPLACE FUNCTION convert_prc(st integer, sstr varchar DEFAULT '%%', type integer DEFAULT 0,
    idanbar integer DEFAULT 0, nam varchar DEFAULT '', idprc bigint DEFAULT 0, numb numeric DEFAULT 0,
    unit varchar DEFAULT '', stut integer DEFAULT 0, per numeric DEFAULT 0, price numeric DEFAULT 0,
    rauto integer DEFAULT 0, radd integer DEFAULT 0, numb2 numeric DEFAULT 0, bach varchar DEFAULT '',
    idmoin integer DEFAULT 0, idtafseal integer DEFAULT 0, sharh varchar DEFAULT '', mab numeric DEFAULT 0,
    idsanad integer DEFAULT 0, ref varchar DEFAULT '0', dat timestamp DEFAULT NULL, yad text DEFAULT '',
    idtolid integer DEFAULT 0, id_tolidlist integer DEFAULT 0,
    OUT err integer, OUT nf_out numeric, OUT namerr varchar, OUT r1 refcursor, OUT r2 refcursor,
    OUT r3 refcursor, OUT r4 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  err := 0; nf_out := 0; namerr := '';
  IF st = 5 THEN
    OPEN r1 FOR SELECT o.id, o.msharh FROM obdato o WHERE COALESCE(o.stut, 0) <> 1 ORDER BY o.msharh;
  ELSIF st = 6 THEN
    OPEN r1 FOR SELECT t.id, t.nam FROM tafseal t WHERE t.idmoin = convert_prc.idmoin AND COALESCE(t.stut, 0) <> 1
                 ORDER BY t.nam;
  ELSIF st = 18 THEN
    OPEN r1 FOR SELECT l.id, l.idsanad, l.dat, l.yad, l.numb, l.ref, l.hazine, wh_tolid_nam(l.idsanad::int) AS nam
                  FROM tolidlist l WHERE l.typet = 1 ORDER BY l.idsanad DESC;
  ELSIF st = 19 THEN
    OPEN r1 FOR SELECT m.id, m.cod, m.nam, m.numb, m.stut, m.pric, a.nam AS anbarnam
                  FROM mainfprc m LEFT JOIN anbar a ON a.id = m.idanbar
                 WHERE m.idtot = convert_prc.idsanad AND m.kind = 6 ORDER BY m.stut, m.id;
  ELSIF st = 20 THEN
    IF EXISTS (SELECT 1 FROM tolidtmpf) THEN
      err := 1;
    ELSE
      INSERT INTO tolidtmpf (idprc, numb, stut, nam, unit, per, price, rauto, radd, numb2, bach, idanbar)
      SELECT m.cod, m.numb, m.stut, m.nam, p.unit, COALESCE(m.per_av, 0), m.pric, 0, 0, COALESCE(m.numb2, 0),
             m.bachnumber, m.idanbar
        FROM mainfprc m LEFT JOIN prc p ON p.id = m.cod
       WHERE m.idtot = convert_prc.idsanad AND m.kind = 6 ORDER BY m.stut, m.id;
    END IF;
  ELSE
    SELECT f.err, f.nf_out, f.namerr, f.r1, f.r2, f.r3, f.r4 INTO err, nf_out, namerr, r1, r2, r3, r4
      FROM tolid_free(st => convert_prc.st, sstr => convert_prc.sstr, type => convert_prc.type,
                      idanbar => convert_prc.idanbar, nam => convert_prc.nam, idprc => convert_prc.idprc,
                      numb => convert_prc.numb, unit => convert_prc.unit, stut => convert_prc.stut,
                      per => convert_prc.per, price => convert_prc.price, rauto => convert_prc.rauto,
                      radd => convert_prc.radd, numb2 => convert_prc.numb2, bach => convert_prc.bach,
                      idmoin => convert_prc.idmoin, idtafseal => convert_prc.idtafseal, sharh => convert_prc.sharh,
                      mab => convert_prc.mab, idsanad => convert_prc.idsanad, ref => convert_prc.ref,
                      dat => convert_prc.dat, yad => convert_prc.yad, idtolid => convert_prc.idtolid,
                      id_tolidlist => convert_prc.id_tolidlist) f;
  END IF;
END $$;

-- =============================================================================================
-- Accounts report (totcast): mandreport holds each detail account of the chosen headings with
-- its balance, read by the form as mandreport() with its own filters.
-- =============================================================================================
ALTER TABLE kol ADD COLUMN IF NOT EXISTS sel integer;
ALTER TABLE mandreport ADD COLUMN IF NOT EXISTS id integer,
                       ADD COLUMN IF NOT EXISTS nam varchar(500),
                       ADD COLUMN IF NOT EXISTS bed numeric(19,4),
                       ADD COLUMN IF NOT EXISTS bas numeric(19,4),
                       ADD COLUMN IF NOT EXISTS idkol integer,
                       ADD COLUMN IF NOT EXISTS idgroup integer,
                       ADD COLUMN IF NOT EXISTS groupnam varchar(500),
                       ADD COLUMN IF NOT EXISTS idarea integer,
                       ADD COLUMN IF NOT EXISTS idmaser integer,
                       ADD COLUMN IF NOT EXISTS tel varchar(500),
                       ADD COLUMN IF NOT EXISTS mob varchar(500),
                       ADD COLUMN IF NOT EXISTS adr varchar(500),
                       ADD COLUMN IF NOT EXISTS cr numeric(19,4),
                       ADD COLUMN IF NOT EXISTS dat_tasvie timestamp;

-- Rebuilds mandreport from the vouchers: the detail accounts of the chosen headings (those taking
-- purchases and sales until the user chooses).
CREATE OR REPLACE FUNCTION totcast_fill() RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM mandreport;
  INSERT INTO mandreport (id, nam, bed, bas, mand, tsh, idkol, idgroup, groupnam, idarea, idmaser, tel, mob, adr, cr,
                          dat_tasvie)
  SELECT t.id, t.nam, COALESCE(n.bed, 0), COALESCE(n.bas, 0), abs(COALESCE(n.bed, 0) - COALESCE(n.bas, 0)),
         persons_tsh(COALESCE(n.bed, 0) - COALESCE(n.bas, 0)), t.idkol, t.idmoin, o.msharh, m.area_id, t.maser_id,
         t.tel, t.mob, t.adr, COALESCE(t.cr, 0), n.dat_tasvie
    FROM tafseal t
    JOIN kol k ON k.id = t.idkol AND COALESCE(k.sel, k.is_cast, 0) = 1
    LEFT JOIN obdato o ON o.id = t.idmoin
    LEFT JOIN maser m ON m.id = t.maser_id
    LEFT JOIN (SELECT x.idtafseal, sum(COALESCE(x.bed, 0)) AS bed, sum(COALESCE(x.bas, 0)) AS bas,
                      max(CASE WHEN COALESCE(x.bas, 0) > 0 THEN x.dat END) AS dat_tasvie
                 FROM naghd x GROUP BY x.idtafseal) n ON n.idtafseal = t.id
   WHERE COALESCE(t.stut, 0) <> 1;
END $$;

-- totcast: st 1 rebuilds mandreport, then the report kinds (reportnam, filtertext: a condition on
-- mandreport) and the headings to choose (id, sharh, sel); 2 the account groups; 3 the orders
-- (sortnam, sorttext); 4 chooses/unchooses heading id (sel) and rebuilds; 6 the areas; 7 the
-- routes of area id.
CREATE OR REPLACE FUNCTION totcast_sp(st integer, id integer DEFAULT 0, sel integer DEFAULT 0,
    OUT rs1 refcursor, OUT rs2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  rs1 := 'rs1'; rs2 := 'rs2';
  IF st = 1 THEN
    PERFORM totcast_fill();
    OPEN rs1 FOR SELECT x.reportnam, x.filtertext FROM (VALUES
        (1, 'بدهکاران'::varchar, '(mand<>0 and tsh=''بدهكار'')'::varchar),
        (2, 'بستانکاران', '(mand<>0 and tsh=''بستانكار'')'),
        (3, 'حسابهای با مانده', '(mand<>0)'),
        (4, 'حسابهای بی مانده', '(mand=0)'),
        (5, 'بیش از سقف اعتبار', '(cr<>0 and tsh=''بدهكار'' and mand>cr)')) x(n, reportnam, filtertext)
      ORDER BY x.n;
    OPEN rs2 FOR SELECT k.id, k.sharh, COALESCE(k.sel, k.is_cast, 0) AS sel FROM kol k
                  WHERE COALESCE(k.stut, 0) <> 1 ORDER BY k.idkol, k.id;
    RETURN;
  ELSIF st = 2 THEN
    OPEN rs1 FOR SELECT o.id, o.msharh AS nam FROM obdato o
                  WHERE COALESCE(o.stut, 0) <> 1 AND EXISTS (SELECT 1 FROM mandreport r WHERE r.idgroup = o.id)
                  ORDER BY o.msharh;
  ELSIF st = 3 THEN
    OPEN rs1 FOR SELECT x.sortnam, x.sorttext FROM (VALUES
        (1, 'نام'::varchar, 'nam'::varchar), (2, 'مانده (نزولی)', 'mand desc'), (3, 'شماره حساب', 'id'),
        (4, 'گروه', 'groupnam, nam'), (5, 'آخرین پرداخت', 'dat_tasvie')) x(n, sortnam, sorttext)
      ORDER BY x.n;
  ELSIF st = 4 THEN
    UPDATE kol k SET sel = CASE WHEN totcast_sp.sel <> 0 THEN 1 ELSE 0 END WHERE k.id = totcast_sp.id;
    UPDATE kol k SET sel = COALESCE(k.is_cast, 0) WHERE k.sel IS NULL;
    PERFORM totcast_fill();
    OPEN rs1 FOR SELECT 0 AS id WHERE false;
  ELSIF st = 6 THEN
    OPEN rs1 FOR SELECT a.id, a.area_nam FROM area a WHERE COALESCE(a.stut, 0) <> 1 ORDER BY a.area_nam;
  ELSIF st = 7 THEN
    OPEN rs1 FOR SELECT m.id, m.maser_nam FROM maser m WHERE m.area_id = totcast_sp.id AND COALESCE(m.stut, 0) <> 1
                  ORDER BY m.maser_nam;
  ELSE
    OPEN rs1 FOR SELECT 0 AS id WHERE false;
  END IF;
  OPEN rs2 FOR SELECT 0 AS id WHERE false;
END $$;
