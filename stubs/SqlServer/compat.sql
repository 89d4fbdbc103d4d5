-- Compatibility objects for the SQL Server stand-in: the T-SQL built-ins and behaviours the program relies on,
-- made in PostgreSQL so that most statements need no rewriting. Run by the stand-in at every start (idempotent).
CREATE EXTENSION IF NOT EXISTS citext;          -- char/varchar/nvarchar/text columns: = and LIKE ignore case
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS master;
CREATE SCHEMA IF NOT EXISTS tds;                -- the stand-in's own bookkeeping
CREATE TABLE IF NOT EXISTS tds.names (name text PRIMARY KEY, spelling text NOT NULL);   -- identifiers as the DDL spells them
CREATE TABLE IF NOT EXISTS tds.procs (name text PRIMARY KEY, params text NOT NULL, body text NOT NULL);  -- stored procedures (T-SQL bodies)

-- master.dbo.sysdatabases: this database, and GDOCUFIN once its schema has been loaded
CREATE OR REPLACE VIEW master.sysdatabases AS
  SELECT 'master'::citext AS name UNION ALL SELECT 'TIiscrittiDB'::citext
  UNION ALL SELECT upper(nspname)::citext FROM pg_namespace WHERE nspname = 'gdocufin';

-- bit columns are boolean; T-SQL writes and compares them as 0/1
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
CREATE OR REPLACE FUNCTION tds.booleq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION tds.boolne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION tds.intbooleq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 = ($1 <> 0)';
CREATE OR REPLACE FUNCTION tds.intboolne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 <> ($1 <> 0)';
-- T-SQL compares text with numbers by converting the text ('' counts as 0)
-- CONVERT to an integer type reads an empty or blank string as 0, as T-SQL does
CREATE OR REPLACE FUNCTION tds.blank0(text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN trim($1) = '''' THEN ''0'' ELSE $1 END';
CREATE OR REPLACE FUNCTION tds.blank0(citext) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT tds.blank0($1::text)';
CREATE OR REPLACE FUNCTION tds.blank0(anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION tds.num(text) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT coalesce(nullif(trim($1), ''''), ''0'')::numeric';
CREATE OR REPLACE FUNCTION tds.textinteq(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT tds.num($1) = $2';
CREATE OR REPLACE FUNCTION tds.textintne(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT tds.num($1) <> $2';
-- + on text is concatenation; text built from columns keeps their case-insensitive comparison
CREATE OR REPLACE FUNCTION tds.plus(text, text) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT ($1 || $2)::citext';
CREATE OR REPLACE FUNCTION rtrim(citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT rtrim($1::text)::citext';
CREATE OR REPLACE FUNCTION ltrim(citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT ltrim($1::text)::citext';
CREATE OR REPLACE FUNCTION left(citext, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT left($1::text, $2)::citext';
CREATE OR REPLACE FUNCTION right(citext, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT right($1::text, $2)::citext';
CREATE OR REPLACE FUNCTION "substring"(citext, integer, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT substring($1::text, $2, $3)::citext';
-- = and <> on text ignore trailing blanks ('90' = '90  '): in dbo, ahead of citext's own in the search path
CREATE OR REPLACE FUNCTION tds.citexteq(citext, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT public.citext_eq(rtrim($1), rtrim($2))';
CREATE OR REPLACE FUNCTION tds.citextne(citext, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT public.citext_ne(rtrim($1), rtrim($2))';
DO $$ BEGIN
  CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tds.booleq);
  CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tds.boolne);
  CREATE OPERATOR public.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tds.intbooleq);
  CREATE OPERATOR public.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tds.intboolne);
  CREATE OPERATOR public.= (LEFTARG = text, RIGHTARG = integer, FUNCTION = tds.textinteq);
  CREATE OPERATOR public.<> (LEFTARG = text, RIGHTARG = integer, FUNCTION = tds.textintne);
  CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = tds.plus);
  CREATE OPERATOR dbo.= (LEFTARG = citext, RIGHTARG = citext, FUNCTION = tds.citexteq, COMMUTATOR = OPERATOR(dbo.=), NEGATOR = OPERATOR(dbo.<>), RESTRICT = eqsel, JOIN = eqjoinsel);
  CREATE OPERATOR dbo.<> (LEFTARG = citext, RIGHTARG = citext, FUNCTION = tds.citextne, COMMUTATOR = OPERATOR(dbo.<>), NEGATOR = OPERATOR(dbo.=), RESTRICT = neqsel, JOIN = neqjoinsel);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;

-- T-SQL compares a datetime with a text date by converting the text ('yyyy-MM-dd' columns)
DO $$ DECLARE o text; n text; BEGIN
  FOREACH o IN ARRAY ARRAY['<','>','<=','>=','=','<>'] LOOP
    n := CASE o WHEN '<' THEN 'lt' WHEN '>' THEN 'gt' WHEN '<=' THEN 'le' WHEN '>=' THEN 'ge' WHEN '=' THEN 'eq' ELSE 'ne' END;
    EXECUTE format('CREATE OR REPLACE FUNCTION tds.ts%s(timestamp, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS ''SELECT $1 %s $2::text::timestamp''', n, o);
    EXECUTE format('CREATE OR REPLACE FUNCTION tds.tx%s(citext, timestamp) RETURNS boolean LANGUAGE sql IMMUTABLE AS ''SELECT $1::text::timestamp %s $2''', n, o);
    BEGIN
      EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = timestamp, RIGHTARG = citext, FUNCTION = tds.ts%s)', o, n);
      EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = citext, RIGHTARG = timestamp, FUNCTION = tds.tx%s)', o, n);
    EXCEPTION WHEN duplicate_function THEN NULL; END;
  END LOOP;
END $$;

-- ISNULL: COALESCE; with a '' default the value comes back as text, as the program tests isnull(x,'') = ''
CREATE OR REPLACE FUNCTION isnull(integer, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(bigint, bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(numeric, numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(double precision, double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(timestamp, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(date, date) RETURNS date LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(uuid, uuid) RETURNS uuid LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(boolean, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION isnull(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2 <> 0)';
CREATE OR REPLACE FUNCTION isnull(citext, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2::text::citext)';
CREATE OR REPLACE FUNCTION isnull(integer, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1::text, $2)';
CREATE OR REPLACE FUNCTION isnull(bigint, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1::text, $2)';
CREATE OR REPLACE FUNCTION isnull(numeric, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1::text, $2)';
CREATE OR REPLACE FUNCTION isnull(double precision, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1::text, $2)';
CREATE OR REPLACE FUNCTION isnull(timestamp, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce(to_char($1, ''YYYY-MM-DD HH24:MI:SS''), $2)';
CREATE OR REPLACE FUNCTION isnull(uuid, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1::text, $2)';

CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)::timestamp';
CREATE OR REPLACE FUNCTION newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE OR REPLACE FUNCTION left(bigint, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT left($1::text, $2)';
CREATE OR REPLACE FUNCTION right(bigint, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT right($1::text, $2)';
CREATE OR REPLACE FUNCTION charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT position($1 in $2)';
CREATE OR REPLACE FUNCTION isdate(text) RETURNS integer LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN
  IF coalesce(trim($1), '') = '' THEN RETURN 0; END IF;
  PERFORM $1::timestamp; RETURN 1;
EXCEPTION WHEN others THEN RETURN 0;
END $$;
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year from $1)::integer';
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month from $1)::integer';
CREATE OR REPLACE FUNCTION day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day from $1)::integer';
CREATE OR REPLACE FUNCTION year(text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT year($1::timestamp)';
CREATE OR REPLACE FUNCTION month(text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT month($1::timestamp)';
CREATE OR REPLACE FUNCTION day(text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT day($1::timestamp)';
-- DATEADD/DATEDIFF: the translator turns the date part into a string ('day', 'year', ...)
CREATE OR REPLACE FUNCTION dateadd(p text, n integer, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT d + n * CASE lower(p) WHEN 'year' THEN interval '1 year' WHEN 'yy' THEN interval '1 year' WHEN 'yyyy' THEN interval '1 year'
    WHEN 'quarter' THEN interval '3 months' WHEN 'qq' THEN interval '3 months' WHEN 'month' THEN interval '1 month'
    WHEN 'mm' THEN interval '1 month' WHEN 'm' THEN interval '1 month' WHEN 'week' THEN interval '7 days' WHEN 'wk' THEN interval '7 days'
    WHEN 'hour' THEN interval '1 hour' WHEN 'hh' THEN interval '1 hour' WHEN 'minute' THEN interval '1 minute' WHEN 'mi' THEN interval '1 minute'
    WHEN 'n' THEN interval '1 minute' WHEN 'second' THEN interval '1 second' WHEN 'ss' THEN interval '1 second' WHEN 's' THEN interval '1 second'
    ELSE interval '1 day' END $$;
CREATE OR REPLACE FUNCTION dateadd(p text, n integer, d text) RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT dateadd(p, n, d::timestamp)';
CREATE OR REPLACE FUNCTION dateadd(p text, n double precision, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT dateadd(p, trunc(n)::integer, d)';
CREATE OR REPLACE FUNCTION dateadd(p text, n double precision, d text) RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT dateadd(p, trunc(n)::integer, d::timestamp)';
CREATE OR REPLACE FUNCTION datediff(p text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN lower(p) IN ('year', 'yy', 'yyyy') THEN extract(year from b)::int - extract(year from a)::int
    WHEN lower(p) IN ('month', 'mm', 'm') THEN (extract(year from b)::int - extract(year from a)::int) * 12 + extract(month from b)::int - extract(month from a)::int
    WHEN lower(p) IN ('hour', 'hh') THEN (extract(epoch from date_trunc('hour', b) - date_trunc('hour', a)) / 3600)::int
    WHEN lower(p) IN ('minute', 'mi', 'n') THEN (extract(epoch from date_trunc('minute', b) - date_trunc('minute', a)) / 60)::int
    WHEN lower(p) IN ('second', 'ss', 's') THEN extract(epoch from date_trunc('second', b) - date_trunc('second', a))::int
    ELSE b::date - a::date END $$;
CREATE OR REPLACE FUNCTION datediff(p text, a text, b text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT datediff(p, a::timestamp, b::timestamp)';
-- @@identity: the last identity value this connection generated
CREATE OR REPLACE FUNCTION tds.identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS $$
BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $$;
