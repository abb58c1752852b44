-- T-SQL behaviour the program's SQL relies on, for PostgreSQL: string "+", bit compared with
-- and assigned from numbers, and the built-in functions the SQL Server stand-in leaves by name.
-- Run as a superuser in each database (create.sh does).
SET client_min_messages = warning;

-- 'a' + 'b' joins strings as in T-SQL
CREATE OR REPLACE FUNCTION tsql_concat(text, text) RETURNS text
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
DROP OPERATOR IF EXISTS + (text, text);
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);

-- bit columns are boolean; T-SQL compares and assigns them with 0 and 1
CREATE OR REPLACE FUNCTION tsql_bool_eq_int(boolean, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION tsql_int_eq_bool(integer, boolean) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE OR REPLACE FUNCTION tsql_bool_ne_int(boolean, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION tsql_int_ne_bool(integer, boolean) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
DROP OPERATOR IF EXISTS = (boolean, integer);
DROP OPERATOR IF EXISTS = (integer, boolean);
DROP OPERATOR IF EXISTS <> (boolean, integer);
DROP OPERATOR IF EXISTS <> (integer, boolean);
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bool_eq_int, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql_int_eq_bool, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bool_ne_int, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql_int_ne_bool, COMMUTATOR = <>, NEGATOR = =);
-- "SET bitcolumn = 1" and "INSERT ... VALUES (1)" into a bit column
UPDATE pg_cast SET castcontext = 'a'
 WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

-- a char column compared with a number: T-SQL turns the string into the number
CREATE OR REPLACE FUNCTION tsql_char_eq_int(character, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT trim($1)::integer = $2';
CREATE OR REPLACE FUNCTION tsql_int_eq_char(integer, character) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 = trim($2)::integer';
CREATE OR REPLACE FUNCTION tsql_char_ne_int(character, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT trim($1)::integer <> $2';
CREATE OR REPLACE FUNCTION tsql_int_ne_char(integer, character) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> trim($2)::integer';
DROP OPERATOR IF EXISTS = (character, integer);
DROP OPERATOR IF EXISTS = (integer, character);
DROP OPERATOR IF EXISTS <> (character, integer);
DROP OPERATOR IF EXISTS <> (integer, character);
CREATE OPERATOR = (LEFTARG = character, RIGHTARG = integer, FUNCTION = tsql_char_eq_int, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = character, FUNCTION = tsql_int_eq_char, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = character, RIGHTARG = integer, FUNCTION = tsql_char_ne_int, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = character, FUNCTION = tsql_int_ne_char, COMMUTATOR = <>, NEGATOR = =);

-- a bit sent into a number column, and a number into a datetime one (days after 1900-01-01),
-- as T-SQL converts them on assignment
UPDATE pg_cast SET castcontext = 'a'
 WHERE castsource = 'boolean'::regtype AND casttarget = 'integer'::regtype;
CREATE OR REPLACE FUNCTION tsql_int_to_datetime(integer) RETURNS timestamp
  LANGUAGE sql IMMUTABLE AS 'SELECT timestamp ''1900-01-01'' + $1 * interval ''1 day''';
DO $$ BEGIN
  CREATE CAST (integer AS timestamp) WITH FUNCTION tsql_int_to_datetime(integer) AS ASSIGNMENT;
EXCEPTION WHEN duplicate_object THEN NULL;
END $$;

-- built-in functions
CREATE OR REPLACE FUNCTION len(text) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE OR REPLACE FUNCTION len(numeric) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT length($1::text)';
CREATE OR REPLACE FUNCTION datalength(text) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION str(double precision, integer DEFAULT 10, integer DEFAULT 0) RETURNS text
  LANGUAGE sql IMMUTABLE AS 'SELECT lpad(round($1::numeric, $3)::text, $2)';
CREATE OR REPLACE FUNCTION charindex(text, text, integer DEFAULT 1) RETURNS integer
  LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN strpos(substr($2, greatest($3, 1)), $1) = 0 THEN 0
               ELSE strpos(substr($2, greatest($3, 1)), $1) + greatest($3, 1) - 1 END';
CREATE OR REPLACE FUNCTION replicate(text, integer) RETURNS text
  LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)';
CREATE OR REPLACE FUNCTION space(integer) RETURNS text
  LANGUAGE sql IMMUTABLE AS 'SELECT repeat('' '', $1)';
CREATE OR REPLACE FUNCTION round(double precision, integer) RETURNS double precision
  LANGUAGE sql IMMUTABLE AS 'SELECT round($1::numeric, $2)::double precision';
CREATE OR REPLACE FUNCTION isnumeric(text) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 ~ ''^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)\s*$'' THEN 1 ELSE 0 END';

-- date parts: the stand-in passes DATEADD(day, ...) as dateadd('day', ...)
CREATE OR REPLACE FUNCTION tsql_datepart_name(text) RETURNS text
  LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE lower($1)
     WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'year' THEN 'year'
     WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter' WHEN 'quarter' THEN 'quarter'
     WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'month' THEN 'month'
     WHEN 'dy' THEN 'doy' WHEN 'y' THEN 'doy' WHEN 'dayofyear' THEN 'doy'
     WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'day' THEN 'day'
     WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'week' THEN 'week'
     WHEN 'dw' THEN 'dow' WHEN 'weekday' THEN 'dow'
     WHEN 'hh' THEN 'hour' WHEN 'hour' THEN 'hour'
     WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'minute' THEN 'minute'
     WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'second' THEN 'second'
     WHEN 'ms' THEN 'millisecond' WHEN 'millisecond' THEN 'millisecond'
     ELSE lower($1) END$$;

CREATE OR REPLACE FUNCTION dateadd(text, double precision, timestamp) RETURNS timestamp
  LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE tsql_datepart_name($1)
     WHEN 'quarter' THEN $3 + make_interval(months => 3 * trunc($2)::int)
     WHEN 'doy' THEN $3 + make_interval(days => trunc($2)::int)
     WHEN 'dow' THEN $3 + make_interval(days => trunc($2)::int)
     WHEN 'year' THEN $3 + make_interval(years => trunc($2)::int)
     WHEN 'month' THEN $3 + make_interval(months => trunc($2)::int)
     WHEN 'week' THEN $3 + make_interval(weeks => trunc($2)::int)
     WHEN 'day' THEN $3 + make_interval(days => trunc($2)::int)
     WHEN 'millisecond' THEN $3 + make_interval(secs => trunc($2) / 1000.0)
     ELSE $3 + trunc($2) * ('1 ' || tsql_datepart_name($1))::interval END$$;

CREATE OR REPLACE FUNCTION datediff(text, timestamp, timestamp) RETURNS integer
  LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE tsql_datepart_name($1)
     WHEN 'year' THEN (extract(year FROM $3) - extract(year FROM $2))::int
     WHEN 'quarter' THEN ((extract(year FROM $3) - extract(year FROM $2)) * 4 + extract(quarter FROM $3) - extract(quarter FROM $2))::int
     WHEN 'month' THEN ((extract(year FROM $3) - extract(year FROM $2)) * 12 + extract(month FROM $3) - extract(month FROM $2))::int
     WHEN 'week' THEN ((date_trunc('day', $3)::date - extract(dow FROM $3)::int) - (date_trunc('day', $2)::date - extract(dow FROM $2)::int)) / 7
     WHEN 'hour' THEN (extract(epoch FROM date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::int
     WHEN 'minute' THEN (extract(epoch FROM date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::int
     WHEN 'second' THEN extract(epoch FROM date_trunc('second', $3) - date_trunc('second', $2))::int
     WHEN 'millisecond' THEN (extract(epoch FROM $3 - $2) * 1000)::int
     ELSE ($3::date - $2::date) END$$;

CREATE OR REPLACE FUNCTION datepart(text, timestamp) RETURNS integer
  LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE tsql_datepart_name($1)
     WHEN 'dow' THEN extract(dow FROM $2)::int + 1
     ELSE date_part(tsql_datepart_name($1), $2)::int END$$;

CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::int';
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::int';
CREATE OR REPLACE FUNCTION day(timestamp) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::int';
