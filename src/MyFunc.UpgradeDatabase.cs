/*
 * Brings the app's SQLite database up to schema version 10 one step at a time, then loads the
 * current user and sub-user into shared MyGlobal state. upgradeDatabase reads versionid from
 * mbpConfig, and a missing table counts as version 1. Each if-block moves the schema one version
 * forward inside its own BeginTransaction/Commit bracket: it creates tables, seeds reference rows
 * or repairs data, then writes the new number. Each block raises iVersion, so one call runs every
 * pending step in order. Afterwards it resolves the selected users from mbpUserEnv, writes the
 * choices back, calls writeDB and writeDB2, and clears MyGlobal.isDbUse before each return.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Windows.Forms;

public static partial class MyFunc
{
    // DB 초기에 업그레이드
    public static bool upgradeDatabase() {
        // Returns true once every pending step has run and the user state is loaded. It returns
        // false as soon as a checked command reports failure, and the later steps do not run in
        // that call. Steps committed before the failure keep their stored version number, so the
        // next call resumes at the first step that did not commit. iVersion starts at 1 and is
        // then overwritten from mbpConfig, so an empty or unreadable config leads through the
        // whole chain from the first step.
        int iVersion;
        // One transaction variable serves every step. Each version block and each of the two
        // user-environment writes at the end assigns a fresh BeginTransaction result before its
        // statements and calls Commit on it at the end of that block.
        SQLiteTransaction trn;
        // One reader variable is shared by the version read, the 3-to-4 template scan, the 7-to-8
        // repair scan and the user queries. On its normal path each use closes it before the next
        // ExecuteReader assigns it again, so only the nested child and book readers are ever open
        // beside it.
        SQLiteDataReader dr;
        // Raised when the stored user id, and later the stored sub-user id, matches a row while
        // the list is built. The fallback branches after each loop run only when this stayed
        // false.
        bool isFind;

        // DB 사용 체크
        isDbUsedCheck();        // DB 사용 시작
        // The flag stays raised for the whole upgrade and user load. Every return statement below,
        // including each failure return, sets it back to false first, so a caller never sees it
        // left set after a return.
        MyGlobal.isDbUse = true;

        // DB 버전 확인
        iVersion = 1;      // db version
        // Reads the current schema version. On a database without mbpConfig the query throws
        // SQLiteException, which is caught and treated as version 1. The version-1 step is what
        // creates mbpConfig, so a fresh file runs the whole chain. An mbpConfig that exists but
        // has no row also leaves iVersion at 1.
        try {
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpConfig";
            dr = cmd.ExecuteReader();
            // Only the first row counts. The steps below keep mbpConfig at a single row: they
            // insert it once in the first step and update it in every later one. Example: a stored
            // versionid of 7 skips the first six blocks, then runs the 7, 8 and 9 blocks in turn
            // and ends at 10.
            if (dr.Read()) {
                iVersion = Convert.ToInt32(dr["versionid"]);
            }
            dr.Close();
        } catch (SQLiteException ex) {
            // The exception text goes to NSLog and the method carries on instead of returning
            // false. Any SQLiteException from the read, including one for a missing table, sends
            // execution into the version-1 step.
            NSLog(ex.ToString());
            iVersion = 1;
        }

        // Step 1 to 2 creates mbpConfig and the holiday table mbpRest, seeds the holidays and
        // inserts the version row. The blocks are plain ifs, not else-ifs. Once this block sets
        // iVersion to 2, the next test is true and that block runs in the same call, and so on
        // down the chain.
        if (iVersion == 1) {
            /* version 1 --> 2 */
            NSLog("update DB 1");
            // Commit at the end of this block comes after the version insert. The new number is
            // therefore written inside the same bracket as the step's own statements, not after
            // it.
            trn = MyGlobal.db.BeginTransaction();
            // mbpConfig has a single integer column. It gets its only row further down in this
            // block with an insert, and every later step changes that row with update, relying on
            // it being there.
            executeUpdate("create table mbpConfig (versionid integer)");

            // 공휴일설정
            executeUpdate("create table mbpRest (id integer primary key, ilja char(10), subject varchar(40), lunar varchar(10), etc smallint)");
            // The index on ilja is not unique, so several rows can share one ilja text. Ids 111
            // and 113 both carry the same ilja, and a lookup by ilja can return both of them.
            executeUpdate("create index mbpRest_1 on mbpRest(ilja)");
            // The seed rows come in yearly blocks of fifteen. The hundreds digit of id numbers the
            // block from 1 to 9, and the last two digits run from 01 to 15, so id 507 is the
            // seventh row of the fifth block. ilja is text shaped like 'yyyy.mm.dd'.
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (101,'2009.01.01','신정','',0)");
            // A row with an empty subject sits on a day beside a named row. Here 102 and 104
            // surround 103, and 110 and 112 surround 111. The same pattern repeats in every block.
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (102,'2009.01.25','','',0)");
            // Three rows per block carry a non-empty lunar value: the rows ending in 03, 07 and
            // 11. Every other seeded row stores an empty string there, not NULL.
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (103,'2009.01.26','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (104,'2009.01.27','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (105,'2009.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (106,'2009.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (107,'2009.05.02','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (108,'2009.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (109,'2009.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (110,'2009.10.02','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (111,'2009.10.03','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (112,'2009.10.04','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (113,'2009.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (114,'2009.12.25','성탄절','',0)");
            // The row ending in 15 is the only one in each block with etc set to 1 (115, 215, up
            // to 915). Every other seeded holiday row uses 0. This row also comes last by id even
            // though its ilja is earlier than several rows before it.
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (115,'2009.05.01','근로자의날','',1)");
            // The second block starts at 201, so ids 116 to 200 are left unused between blocks.
            // The same gap follows every block up to the ninth.
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (201,'2010.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (202,'2010.02.13','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (203,'2010.02.14','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (204,'2010.02.15','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (205,'2010.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (206,'2010.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (207,'2010.05.21','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (208,'2010.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (209,'2010.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (210,'2010.09.21','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (211,'2010.09.22','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (212,'2010.09.23','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (213,'2010.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (214,'2010.12.25','성탄절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (215,'2010.05.01','근로자의날','',1)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (301,'2011.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (302,'2011.02.02','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (303,'2011.02.03','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (304,'2011.02.04','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (305,'2011.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (306,'2011.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (307,'2011.05.10','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (308,'2011.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (309,'2011.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (310,'2011.09.11','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (311,'2011.09.12','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (312,'2011.09.13','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (313,'2011.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (314,'2011.12.25','성탄절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (315,'2011.05.01','근로자의날','',1)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (401,'2012.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (402,'2012.01.22','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (403,'2012.01.23','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (404,'2012.01.24','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (405,'2012.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (406,'2012.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (407,'2012.05.28','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (408,'2012.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (409,'2012.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (410,'2012.09.29','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (411,'2012.09.30','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (412,'2012.10.01','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (413,'2012.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (414,'2012.12.25','성탄절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (415,'2012.05.01','근로자의날','',1)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (501,'2013.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (502,'2013.02.09','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (503,'2013.02.10','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (504,'2013.02.11','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (505,'2013.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (506,'2013.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (507,'2013.05.17','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (508,'2013.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (509,'2013.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (510,'2013.09.18','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (511,'2013.09.19','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (512,'2013.09.20','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (513,'2013.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (514,'2013.12.25','성탄절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (515,'2013.05.01','근로자의날','',1)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (601,'2014.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (602,'2014.01.30','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (603,'2014.01.31','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (604,'2014.02.01','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (605,'2014.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (606,'2014.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (607,'2014.05.06','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (608,'2014.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (609,'2014.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (610,'2014.09.07','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (611,'2014.09.08','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (612,'2014.09.09','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (613,'2014.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (614,'2014.12.25','성탄절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (615,'2014.05.01','근로자의날','',1)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (701,'2015.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (702,'2015.02.18','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (703,'2015.02.19','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (704,'2015.02.20','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (705,'2015.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (706,'2015.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (707,'2015.05.25','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (708,'2015.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (709,'2015.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (710,'2015.09.26','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (711,'2015.09.27','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (712,'2015.09.28','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (713,'2015.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (714,'2015.12.25','성탄절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (715,'2015.05.01','근로자의날','',1)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (801,'2016.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (802,'2016.02.07','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (803,'2016.02.08','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (804,'2016.02.09','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (805,'2016.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (806,'2016.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (807,'2016.05.14','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (808,'2016.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (809,'2016.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (810,'2016.09.14','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (811,'2016.09.15','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (812,'2016.09.16','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (813,'2016.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (814,'2016.12.25','성탄절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (815,'2016.05.01','근로자의날','',1)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (901,'2017.01.01','신정','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (902,'2017.01.27','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (903,'2017.01.28','설날','1.1',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (904,'2017.01.29','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (905,'2017.03.01','삼일절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (906,'2017.05.05','어린이날','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (907,'2017.05.03','석가탄신일','4.8',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (908,'2017.06.06','현충일','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (909,'2017.08.15','광복절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (910,'2017.10.03','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (911,'2017.10.04','추석','8.15',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (912,'2017.10.05','','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (913,'2017.10.03','개천절','',0)");
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (914,'2017.12.25','성탄절','',0)");
            // This is the last holiday insert in the method. No later step adds mbpRest rows, so
            // the upgrade leaves exactly nine blocks of fifteen, 135 rows.
            executeUpdate("insert into mbpRest (id,ilja,subject,lunar,etc) values (915,'2017.05.01','근로자의날','',1)");
            
            // iVersion is set before the insert, so the same value is stored in mbpConfig and
            // tested by the next if-block.
            iVersion = 2;
            // A parameterised insert creates mbpConfig's single row. Later steps issue update
            // statements with no where clause, and they change exactly this row.
            SQLiteCommand cmd11 = MyGlobal.db.CreateCommand();
            cmd11.CommandText = "insert into mbpConfig (versionid) values (@versionid)";
            cmd11.Parameters.AddWithValue("@versionid", iVersion);
            // Only -1 from ExecuteNonQuery counts as failure here. Any other count, including 0,
            // goes on to Commit. The same test is used for every version write below.
            if (cmd11.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                // On failure the flag is cleared and false is returned at once, so none of the
                // later steps run in this call.
                return false;
            }
            // After this Commit, a failure in a later step still leaves the database at version 2,
            // so the next call starts at the following block.
            trn.Commit();
        }
        // Step 2 to 3 creates the main bookkeeping schema. It seeds one user, template categories,
        // asset kinds, cards and the card day tables. Seeded category rows carry userid 0, and
        // those are the rows the 3-to-4 step copies. The user row created here has id 1, the owner
        // the 3-to-4 step gives to its copies.
        if (iVersion == 2) {
            /* version 2 --> 3 */
            NSLog("update DB 2");
            trn = MyGlobal.db.BeginTransaction();

            // 사용자
            executeUpdate("create table mbpUser (id integer primary key, username varchar(20), passwd varchar(100), startil integer, withstartil integer, dotmoney integer, memo text, iorder integer)");
            // mbpUser row id 1 is the only user seeded. On a fresh database the user load at the
            // end finds it as the lowest iorder row. Its dotmoney of 0 makes that load set
            // MyGlobal.isDotMoney to false, and startil and withstartil of 1 go into the matching
            // MyGlobal fields.
            executeUpdate("insert into mbpUser (id,username,passwd,startil,withstartil,dotmoney,iorder,memo) values (1,'기본가계부','',1,1,0,1,'')");

            // 항목
            executeUpdate("create table mbpItem (id integer primary key, userid integer, fgkind char(1), name varchar(40), fgexpense char(1), iorder integer)");
            // mbpItem is the parent list and mbpItems the child list. A child points at its parent
            // through item_id = mbpItem.id. Both indexes lead with userid, so per-user lookups,
            // and lookups by userid with fgkind or item_id, can use them.
            executeUpdate("create index mbpItem_1 on mbpItem(userid, fgkind)");
            executeUpdate("create table mbpItems (id integer primary key, userid integer, item_id integer, name varchar(40), fgfix char(1), iorder integer)");
            executeUpdate("create index mbpItems_1 on mbpItems(userid, item_id)");
            // 항목
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (101,0,'I','고정수입','',1)");
            // The template parent rows all have userid 0. fgkind is 'I', 'E' or 'S'. fgexpense is
            // 'C' or 'U' on 'E' rows and empty on the rest. iorder counts within one fgkind: 'I'
            // rows run 1 to 2, 'E' rows 1 to 10 and 'S' rows 1 to 2.
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (102,0,'I','기타수입','',2)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (103,0,'E','생활비','C',1)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (104,0,'E','주거비','C',2)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (105,0,'E','통신비','C',3)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (106,0,'E','교통비','C',4)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (107,0,'E','교육양육비','C',5)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (108,0,'E','문화여가비','C',6)");
            // iorder does not follow id order here. Rows 109, 110 and 111 get 8, 10 and 9, and 112
            // takes 7. Sorting the 'E' rows by iorder therefore lists 112 before 109, and 111
            // before 110.
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (109,0,'E','보험','U',8)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (110,0,'E','세금','U',10)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (111,0,'E','금융비용','U',9)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (112,0,'E','기타지출','C',7)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (113,0,'S','저축','',2)");
            executeUpdate("insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (114,0,'S','부채상환','',1)");
            // 항목상세
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (101,0,101,'급여','Y',1)");
            // The template child rows have userid 0 and reach their parent through item_id. iorder
            // restarts at 1 under each parent, and fgfix is either 'Y' or empty. Every parent from
            // 101 to 114 gets at least two children.
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (102,0,101,'상여','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (103,0,101,'사업소득','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (104,0,101,'기타','',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (105,0,102,'이자소득','',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (106,0,102,'배당금','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (107,0,102,'기타','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (108,0,103,'식비','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (109,0,103,'외식비','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (110,0,103,'의류비','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (111,0,103,'미용비','',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (112,0,103,'보건의료비','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (113,0,103,'생활용품','',6)");
            // Id 167 is inserted among the children of 103 with iorder 7. Ordered by iorder it
            // falls between 113 (iorder 6) and 114 (iorder 8), although its id is the largest. Row
            // 166 under parent 104 works the same way. Ordering by iorder, not by id, gives the
            // intended sequence within a parent.
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (167,0,103,'가전/가구','',7)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (114,0,103,'용돈','Y',8)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (115,0,103,'기타','',9)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (116,0,104,'관리비','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (117,0,104,'전기요금','Y',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (118,0,104,'수도요금','Y',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (119,0,104,'가스요금','Y',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (120,0,104,'월세','Y',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (166,0,104,'렌탈비','Y',6)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (121,0,104,'기타','',7)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (122,0,105,'휴대폰요금','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (123,0,105,'전화요금','Y',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (124,0,105,'인터넷요금','Y',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (125,0,105,'TV요금','Y',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (126,0,105,'기타','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (127,0,106,'대중교통비','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (128,0,106,'주유비','Y',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (129,0,106,'차량유지비','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (130,0,106,'주차/통행료','',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (131,0,106,'자동차보험','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (132,0,106,'기타','',6)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (133,0,107,'학원비','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (134,0,107,'학비','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (135,0,107,'교재/완구','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (136,0,107,'보육비','Y',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (137,0,107,'기타','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (138,0,108,'도서/음반','',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (139,0,108,'공연관람','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (140,0,108,'여행','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (141,0,108,'운동/레저','',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (142,0,108,'기타','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (143,0,109,'보험','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (144,0,109,'기타','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (145,0,110,'국민연금','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (146,0,110,'건강보험','Y',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (147,0,110,'소득세','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (148,0,110,'재산세','',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (149,0,110,'자동차세','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (150,0,110,'기타','',6)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (151,0,111,'대출이자','Y',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (152,0,111,'수수료','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (153,0,111,'기타','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (154,0,112,'경조사비','',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (155,0,112,'기부금','',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (156,0,112,'회비','',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (157,0,112,'선물','',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (158,0,112,'기타','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (159,0,113,'예금','',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (160,0,113,'적금','Y',2)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (161,0,113,'펀드','Y',3)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (162,0,113,'투자','',4)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (163,0,113,'기타','',5)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (164,0,114,'대출상환','',1)");
            executeUpdate("insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (165,0,114,'기타','',2)");
            
            // 자산종류
            executeUpdate("create table mbpAssetsKind (id integer primary key, fgkind char(1), name varchar(40), fgassets char(1), iorder integer)");
            // Asset kinds have fgkind 'A', 'L' or 'C'. fgassets is 'C', 'F' or 'X' on 'A' rows and
            // empty otherwise, and iorder restarts within each group. The table has no userid
            // column, so every user shares one set of kinds. Kind id 1 is the one the 3-to-4 step
            // gives to the wallet asset it creates.
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (1,'A','현금','C',1)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (12,'A','입출금통장','C',2)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (13,'A','기타현금자산','C',3)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (14,'A','예적금','F',1)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (15,'A','펀드','F',2)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (16,'A','연금','F',3)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (17,'A','주식','F',4)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (18,'A','보험','F',5)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (19,'A','기타금융자산','F',6)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (20,'A','부동산','X',1)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (21,'A','기타고정자산','X',2)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (22,'L','장기부채','',1)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (23,'L','단기부채','',2)");
            // Ids 2 and 3 are the only 'C' kinds, with iorder 1 and 2. Kind 2 is the default that
            // the 3-to-4 step gives the assetskind_id columns it appends to mbpSms and
            // mbpSmsQuick.
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (2,'C','신용카드','',1)");
            executeUpdate("insert into mbpAssetsKind (id,fgkind,name,fgassets,iorder) values (3,'C','체크카드','',2)");

            // 자산
            executeUpdate("create table mbpAssets (id integer primary key, userid integer, assetskind_id integer, name varchar(40), fguse char(1), iorder integer, amount numeric(15,2), settle_assets_id integer, ilja char(10), memo text)");
            // Asset lookups by userid alone, or by userid with assetskind_id, can use this index.
            // settle_assets_id refers to another mbpAssets row by id. No constraint enforces that
            // link.
            executeUpdate("create index mbpAssets_1 on mbpAssets(userid, assetskind_id)");

            // These columns are added by ALTER straight after CREATE, each with default 0. Any
            // insert that leaves them out, such as the wallet row in the 3-to-4 step, stores 0 in
            // them. Their names match the columns of the mbpCardReq rows seeded below, from
            // settleday to the h set.
            executeUpdate("alter table mbpAssets add column settleday smallint default 0");
            executeUpdate("alter table mbpAssets add column card_id integer default 0");
            executeUpdate("alter table mbpAssets add column reqmonth1 smallint default 0");
            executeUpdate("alter table mbpAssets add column reqday1 smallint default 0");
            executeUpdate("alter table mbpAssets add column reqmonth2 smallint default 0");
            executeUpdate("alter table mbpAssets add column reqday2 smallint default 0");
            executeUpdate("alter table mbpAssets add column reqmonth1h smallint default 0");
            executeUpdate("alter table mbpAssets add column reqday1h smallint default 0");
            executeUpdate("alter table mbpAssets add column reqmonth2h smallint default 0");
            executeUpdate("alter table mbpAssets add column reqday2h smallint default 0");

            // 자산Photo
            executeUpdate("create table mbpAssetsPhoto (id integer primary key, userid integer, assets_id integer, photo blob, photos blob, iorder integer)");
            // Photo rows hang off an asset through assets_id. Both name columns are appended with
            // default '', so a row inserted without them reads as an empty string, not NULL.
            executeUpdate("create index mbpAssetsPhoto_1 on mbpAssetsPhoto(userid, assets_id)");
            executeUpdate("alter table mbpAssetsPhoto add column photoname varchar(40) default ''");
            executeUpdate("alter table mbpAssetsPhoto add column photosname varchar(40) default ''");

            // 기록
            executeUpdate("create table mbpBooks (id integer primary key, userid integer, ilja char(10), fgkind char(1), name varchar(40), amount numeric(15,2), item varchar(40), items varchar(40), assetsoutname varchar(40), assetsinname varchar(40), assetsout_id integer, assetsin_id integer, installment integer, memo text, fgcard char(1), iorder integer)");
            // The three ALTERs give amountdc and amountcharge a default of 0 and fgauto a default
            // of 'N', so inserts that name only the CREATE columns still get values for them. The
            // 4-to-5 step appends user2id to this table the same way.
            executeUpdate("alter table mbpBooks add column amountdc numeric(15,2) default 0");
            executeUpdate("alter table mbpBooks add column amountcharge numeric(15,2) default 0");
            executeUpdate("alter table mbpBooks add column fgauto char(1) default 'N'");
            // Both indexes lead with userid. One serves lookups by the ilja text and the other
            // lookups by name. Because ilja is text, a range on it follows string order.
            executeUpdate("create index mbpBooks_1 on mbpBooks(userid, ilja)");
            executeUpdate("create index mbpBooks_2 on mbpBooks(userid, name)");

            // 기록Quick
            executeUpdate("create table mbpBooksQuick (id integer primary key, userid integer, fgkind char(1), name varchar(40), item varchar(40), items varchar(40), irefer integer)");
            // This index covers userid, fgkind and name together, so a lookup that supplies all
            // three, or only the leading columns, can use it.
            executeUpdate("create index mbpBooksQuick_1 on mbpBooksQuick(userid, fgkind, name)");

            // 기록Photo
            executeUpdate("create table mbpBooksPhoto (id integer primary key, userid integer, books_id integer, photo blob, photos blob, iorder integer)");
            // This mirrors mbpAssetsPhoto with books_id in place of assets_id, including the two
            // name columns with default ''.
            executeUpdate("create index mbpBooksPhoto_1 on mbpBooksPhoto(userid, books_id)");
            executeUpdate("alter table mbpBooksPhoto add column photoname varchar(40) default ''");
            executeUpdate("alter table mbpBooksPhoto add column photosname varchar(40) default ''");

            // 카드아이콘
            executeUpdate("create table mbpCardIcon (id integer primary key, userid integer, assets_id integer, icon_id integer)");
            // Each row ties an asset to an icon_id. The index on (userid, assets_id) serves
            // lookups by asset.
            executeUpdate("create index mbpCardIcon_1 on mbpCardIcon(userid, assets_id)");

            // 카드청구내역
            executeUpdate("create table mbpCardReqsheet (id integer primary key, userid integer, assets_id integer, reqyear smallint, reqmonth smallint, ilja char(10), amount numeric(15,2))");
            // A row is keyed by asset with reqyear, reqmonth, ilja and amount. Only the (userid,
            // assets_id) pair is indexed.
            executeUpdate("create index mbpCardReqsheet_1 on mbpCardReqsheet(userid, assets_id)");

            // Twelve more columns follow: year, month and day for each of four sets, suffixed 1,
            // 2, 1h and 2h. Every one defaults to 0, and the month and day names line up with the
            // mbpAssets and mbpCardReq columns.
            executeUpdate("alter table mbpCardReqsheet add column reqyear1 smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqmonth1 smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqday1 smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqyear2 smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqmonth2 smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqday2 smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqyear1h smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqmonth1h smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqday1h smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqyear2h smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqmonth2h smallint default 0");
            executeUpdate("alter table mbpCardReqsheet add column reqday2h smallint default 0");

            // 카드
            executeUpdate("create table mbpCard (id integer primary key, name varchar(40), cname varchar(40), icon_id integer, iorder integer)");
            // Cards have no userid, so all users share them. For every row except the last,
            // icon_id and iorder equal id. Row 15 uses 99 for both. Ids 11, 12 and 14 are never
            // inserted.
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (1,'신한카드','신한체크',1,1)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (2,'KB국민카드','KB국민체크',2,2)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (3,'삼성카드','삼성체크',3,3)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (4,'현대카드','현대체크',4,4)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (5,'BC카드','BC체크',5,5)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (6,'롯데카드','롯데체트',6,6)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (7,'외환카드','외환체크',7,7)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (8,'하나SK카드','하나SK체크',8,8)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (9,'우리카드','우리체크',9,9)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (10,'NH농협카드','NH농협체크',10,10)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (13,'씨티카드','씨티체크',13,13)");
            executeUpdate("insert into mbpCard (id,name,cname,icon_id,iorder) values (15,'기타카드','기타체크',99,99)");

            // 카드결제일
            executeUpdate("create table mbpCardReq (id integer primary key, card_id integer, settleday smallint, fgkind char(1), reqmonth1 smallint, reqday1 smallint, reqmonth2 smallint, reqday2 smallint, reqmonth1h smallint, reqday1h smallint, reqmonth2h smallint, reqday2h smallint)");
            // mbpCardReq holds one row per card and settleday. Each row has a first pair
            // (reqmonth1, reqday1)-(reqmonth2, reqday2) and a second set with the same names
            // suffixed h. An mbpCardReqEtc row points at an mbpCardReq row through cardreq_id and
            // adds a further pair, keyed by its ppmonthday and pmonthday values.
            executeUpdate("create table mbpCardReqEtc (id integer primary key, cardreq_id integer, ppmonthday smallint, pmonthday smallint, reqmonth1 smallint, reqday1 smallint, reqmonth2 smallint, reqday2 smallint)");

            // 1:신한카드
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1,1,1,'0',1,18,2,17,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (2,1,2,'0',1,19,2,18,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (3,1,3,'0',1,20,2,19,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (4,1,4,'0',1,21,2,20,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (5,1,5,'0',1,22,2,21,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (6,1,6,'0',1,23,2,22,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (7,1,7,'0',1,24,2,23,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (8,1,8,'0',1,25,2,24,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9,1,9,'0',1,26,2,25,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (10,1,10,'0',1,27,2,26,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (11,1,11,'0',1,28,2,27,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (12,1,12,'0',1,29,2,28,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (13,1,13,'0',1,30,2,29,4,0,0,0)");
            // Up to settleday 13, each step adds one to both days: settleday s stores (1,
            // s+17)-(2, s+16), so settleday 10 gives (1,27)-(2,26). From 14 the first pair moves
            // into month 2. Settleday 14 stores (2,1)-(2,32) and settleday 15 stores (2,2)-(3,1).
            // The 32 is stored as given.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (14,1,14,'0',2,1,2,32,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (15,1,15,'0',2,2,3,1,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (16,1,16,'0',2,3,3,2,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (17,1,17,'0',2,4,3,3,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (18,1,18,'0',2,5,3,4,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (19,1,19,'0',2,6,3,5,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (20,1,20,'0',2,7,3,6,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (21,1,21,'0',2,8,3,7,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (22,1,22,'0',2,9,3,8,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (23,1,23,'0',2,10,3,9,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (24,1,24,'0',2,11,3,10,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (25,1,25,'0',2,12,3,11,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (26,1,26,'0',2,13,3,12,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (27,1,27,'0',2,14,3,13,4,0,0,0)");
            // 2:KB국민
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (101,2,1,'0',1,18,2,17,1,3,2,2)");
            // Card 2 repeats card 1's first pair for every settleday and also fills the h set. For
            // settleday s the h set is (1, s+2)-(2, s+1), so settleday 10 gives (1,12)-(2,11) and
            // settleday 27 gives (1,29)-(2,28).
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (102,2,2,'0',1,19,2,18,1,4,2,3)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (103,2,3,'0',1,20,2,19,1,5,2,4)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (104,2,4,'0',1,21,2,20,1,6,2,5)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (105,2,5,'0',1,22,2,21,1,7,2,6)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (106,2,6,'0',1,23,2,22,1,8,2,7)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (107,2,7,'0',1,24,2,23,1,9,2,8)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (108,2,8,'0',1,25,2,24,1,10,2,9)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (109,2,9,'0',1,26,2,25,1,11,2,10)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (110,2,10,'0',1,27,2,26,1,12,2,11)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (111,2,11,'0',1,28,2,27,1,13,2,12)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (112,2,12,'0',1,29,2,28,1,14,2,13)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (113,2,13,'0',1,30,2,29,1,15,2,14)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (114,2,14,'0',2,1,2,32,1,16,2,15)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (115,2,15,'0',2,2,3,1,1,17,2,16)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (116,2,16,'0',2,3,3,2,1,18,2,17)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (117,2,17,'0',2,4,3,3,1,19,2,18)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (118,2,18,'0',2,5,3,4,1,20,2,19)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (119,2,19,'0',2,6,3,5,1,21,2,20)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (120,2,20,'0',2,7,3,6,1,22,2,21)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (121,2,21,'0',2,8,3,7,1,23,2,22)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (122,2,22,'0',2,9,3,8,1,24,2,23)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (123,2,23,'0',2,10,3,9,1,25,2,24)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (124,2,24,'0',2,11,3,10,1,26,2,25)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (125,2,25,'0',2,12,3,11,1,27,2,26)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (126,2,26,'0',2,13,3,12,1,28,2,27)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (127,2,27,'0',2,14,3,13,1,29,2,28)");
            // 4:현대
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (401,4,1,'0',1,20,2,19,1,3,2,2)");
            // Card 4 has rows only for settledays 1, 5, 10, 12, 15, 20, 23 and 25. A lookup by any
            // other settleday finds no row for this card. Its first day is s+19 up to settleday
            // 10, and at 12 the pair becomes (2,1)-(2,32).
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (402,4,5,'0',1,24,2,23,1,7,2,6)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (403,4,10,'0',1,29,2,28,1,12,2,11)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (404,4,12,'0',2,1,2,32,1,14,2,13)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (405,4,15,'0',2,4,3,3,1,17,2,16)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (406,4,20,'0',2,9,3,8,1,22,2,21)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (407,4,23,'0',2,12,3,11,1,25,2,24)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (408,4,25,'0',2,14,3,13,1,27,2,26)");
            // 7:외한
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (701,7,1,'0',1,14,2,13,4,0,0,0)");
            // Card 7 starts with ten rows whose first pair is (1, s+13)-(2, s+12) up to settleday
            // 15, and whose h set is 4,0,0,0. The 4-to-5 step overwrites the first pair of all ten
            // rows and adds row 711 for settleday 14.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (702,7,5,'0',1,18,2,17,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (703,7,7,'0',1,20,2,19,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (704,7,12,'0',1,25,2,24,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (705,7,15,'0',1,28,2,27,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (706,7,17,'0',2,1,2,31,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (707,7,20,'0',2,3,3,2,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (708,7,23,'0',2,6,3,5,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (709,7,25,'0',2,8,3,7,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (710,7,27,'0',2,10,3,9,4,0,0,0)");
            // 5:BC
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (501,5,1,'0',1,17,2,16,1,3,2,2)");
            // Card 5 has rows for settleday 1 to 27, with first pair (1, s+16)-(2, s+15). At
            // settleday 14 the first day is stored as 32 in month 1, and from 15 the pair moves
            // into month 2. The h set follows card 2's (1, s+2)-(2, s+1).
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (502,5,2,'0',1,18,2,17,1,4,2,3)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (503,5,3,'0',1,19,2,18,1,5,2,4)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (504,5,4,'0',1,20,2,19,1,6,2,5)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (505,5,5,'0',1,21,2,20,1,7,2,6)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (506,5,6,'0',1,22,2,21,1,8,2,7)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (507,5,7,'0',1,23,2,22,1,9,2,8)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (508,5,8,'0',1,24,2,23,1,10,2,9)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (509,5,9,'0',1,25,2,24,1,11,2,10)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (510,5,10,'0',1,26,2,25,1,12,2,11)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (511,5,11,'0',1,27,2,26,1,13,2,12)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (512,5,12,'0',1,28,2,27,1,14,2,13)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (513,5,13,'0',1,29,2,28,1,15,2,14)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (514,5,14,'0',1,32,2,29,1,16,2,15)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (515,5,15,'0',2,1,2,32,1,17,2,16)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (516,5,16,'0',2,2,3,1,1,18,2,17)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (517,5,17,'0',2,3,3,2,1,19,2,18)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (518,5,18,'0',2,4,3,3,1,20,2,19)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (519,5,19,'0',2,5,3,4,1,21,2,20)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (520,5,20,'0',2,6,3,5,1,22,2,21)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (521,5,21,'0',2,7,3,6,1,23,2,22)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (522,5,22,'0',2,8,3,7,1,24,2,23)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (523,5,23,'0',2,9,3,8,1,25,2,24)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (524,5,24,'0',2,10,3,9,1,26,2,25)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (525,5,25,'0',2,11,3,10,1,27,2,26)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (526,5,26,'0',2,12,3,11,1,28,2,27)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (527,5,27,'0',2,13,3,12,1,29,2,28)");
            // 8:하나SK
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (801,8,1,'0',1,19,2,18,1,2,2,1)");
            // Card 8 lists thirteen settledays. Up to settleday 12 its first pair is (1, s+18)-(2,
            // s+17), and its h set is (1, s+1)-(2, s), one day earlier than card 2's. Example:
            // settleday 5 gives (1,23)-(2,22) with h set (1,6)-(2,5).
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (802,8,5,'0',1,23,2,22,1,6,2,5)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (803,8,8,'0',1,26,2,25,1,9,2,8)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (804,8,10,'0',1,28,2,27,1,11,2,10)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (805,8,12,'0',1,30,2,29,1,13,2,12)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (806,8,13,'0',2,1,2,32,1,14,2,13)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (807,8,15,'0',2,3,3,2,1,16,2,15)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (808,8,18,'0',2,6,3,5,1,19,2,18)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (809,8,20,'0',2,8,3,7,1,21,2,20)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (810,8,21,'0',2,9,3,8,1,22,2,21)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (811,8,23,'0',2,11,3,10,1,24,2,23)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (812,8,25,'0',2,13,3,12,1,26,2,25)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (813,8,27,'0',2,15,3,14,1,28,2,27)");
            // 9:우리카드
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (901,9,1,'0',1,17,2,16,1,3,2,2)");
            // Card 9 stores, for each settleday it lists, the same eight values as card 5.
            // Settledays 22, 24 and 26 have no row for this card.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (902,9,2,'0',1,18,2,17,1,4,2,3)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (903,9,3,'0',1,19,2,18,1,5,2,4)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (904,9,4,'0',1,20,2,19,1,6,2,5)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (905,9,5,'0',1,21,2,20,1,7,2,6)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (906,9,6,'0',1,22,2,21,1,8,2,7)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (907,9,7,'0',1,23,2,22,1,9,2,8)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (908,9,8,'0',1,24,2,23,1,10,2,9)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (909,9,9,'0',1,25,2,24,1,11,2,10)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (910,9,10,'0',1,26,2,25,1,12,2,11)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (911,9,11,'0',1,27,2,26,1,13,2,12)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (912,9,12,'0',1,28,2,27,1,14,2,13)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (913,9,13,'0',1,29,2,28,1,15,2,14)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (914,9,14,'0',1,32,2,29,1,16,2,15)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (915,9,15,'0',2,1,2,32,1,17,2,16)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (916,9,16,'0',2,2,3,1,1,18,2,17)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (917,9,17,'0',2,3,3,2,1,19,2,18)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (918,9,18,'0',2,4,3,3,1,20,2,19)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (919,9,19,'0',2,5,3,4,1,21,2,20)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (920,9,20,'0',2,6,3,5,1,22,2,21)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (921,9,21,'0',2,7,3,6,1,23,2,22)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (922,9,23,'0',2,9,3,8,1,25,2,24)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (923,9,25,'0',2,11,3,10,1,27,2,26)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (924,9,27,'0',2,13,3,12,1,29,2,28)");
            // 10:NH농협
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1001,10,1,'0',1,17,2,16,1,3,2,2)");
            // Card 10 repeats card 5's values row for row across settleday 1 to 27. Row 1014, for
            // example, stores the same (1,32)-(2,29) as row 514.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1002,10,2,'0',1,18,2,17,1,4,2,3)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1003,10,3,'0',1,19,2,18,1,5,2,4)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1004,10,4,'0',1,20,2,19,1,6,2,5)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1005,10,5,'0',1,21,2,20,1,7,2,6)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1006,10,6,'0',1,22,2,21,1,8,2,7)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1007,10,7,'0',1,23,2,22,1,9,2,8)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1008,10,8,'0',1,24,2,23,1,10,2,9)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1009,10,9,'0',1,25,2,24,1,11,2,10)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1010,10,10,'0',1,26,2,25,1,12,2,11)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1011,10,11,'0',1,27,2,26,1,13,2,12)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1012,10,12,'0',1,28,2,27,1,14,2,13)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1013,10,13,'0',1,29,2,28,1,15,2,14)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1014,10,14,'0',1,32,2,29,1,16,2,15)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1015,10,15,'0',2,1,2,32,1,17,2,16)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1016,10,16,'0',2,2,3,1,1,18,2,17)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1017,10,17,'0',2,3,3,2,1,19,2,18)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1018,10,18,'0',2,4,3,3,1,20,2,19)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1019,10,19,'0',2,5,3,4,1,21,2,20)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1020,10,20,'0',2,6,3,5,1,22,2,21)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1021,10,21,'0',2,7,3,6,1,23,2,22)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1022,10,22,'0',2,8,3,7,1,24,2,23)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1023,10,23,'0',2,9,3,8,1,25,2,24)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1024,10,24,'0',2,10,3,9,1,26,2,25)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1025,10,25,'0',2,11,3,10,1,27,2,26)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1026,10,26,'0',2,12,3,11,1,28,2,27)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1027,10,27,'0',2,13,3,12,1,29,2,28)");
            // 13:씨티
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1301,13,1,'0',1,17,2,16,1,4,2,3)");
            // Card 13 lists fifteen settledays between 1 and 28. From settleday 27 its h set also
            // moves into months 2 and 3: settleday 28 gives first pair (2,14)-(3,13) and h set
            // (2,2)-(3,1).
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1302,13,3,'0',1,19,2,18,1,6,2,5)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1303,13,5,'0',1,21,2,20,1,8,2,7)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1304,13,7,'0',1,23,2,22,1,10,2,9)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1305,13,9,'0',1,25,2,24,1,12,2,11)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1306,13,10,'0',1,26,2,25,1,13,2,12)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1307,13,12,'0',1,28,2,27,1,15,2,14)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1308,13,13,'0',1,28,2,27,1,16,2,15)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1309,13,15,'0',2,1,2,32,1,18,2,17)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1310,13,20,'0',2,6,3,5,1,23,2,22)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1311,13,23,'0',2,9,3,8,1,26,2,25)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1312,13,25,'0',2,11,3,10,1,28,2,27)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1313,13,26,'0',2,12,3,11,1,28,2,27)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1314,13,27,'0',2,13,3,12,2,1,2,32)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (1315,13,28,'0',2,14,3,13,2,2,3,1)");
            // 99:기타카드
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9901,99,1,'0',99,99,99,99,99,99,99,99)");
            // Card 99 gets thirty-one rows, one for each settleday from 1 to 31, with all eight
            // month and day columns set to 99. These are the only seeded rows for settledays 29 to
            // 31.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9902,99,2,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9903,99,3,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9904,99,4,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9905,99,5,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9906,99,6,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9907,99,7,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9908,99,8,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9909,99,9,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9910,99,10,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9911,99,11,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9912,99,12,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9913,99,13,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9914,99,14,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9915,99,15,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9916,99,16,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9917,99,17,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9918,99,18,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9919,99,19,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9920,99,20,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9921,99,21,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9922,99,22,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9923,99,23,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9924,99,24,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9925,99,25,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9926,99,26,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9927,99,27,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9928,99,28,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9929,99,29,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9930,99,30,'0',99,99,99,99,99,99,99,99)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (9931,99,31,'0',99,99,99,99,99,99,99,99)");
            // 6:롯데카드
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (601,6,1,'1',1,19,2,18,4,0,0,0)");
            // Card 6 rows for settledays 1, 5, 7 and 10 have fgkind '1', and the rest have '0'. In
            // this seed each '1' row gets matching mbpCardReqEtc rows below and no '0' row gets
            // any. Its h set is 4,0,0,0 throughout.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (602,6,5,'1',1,23,2,22,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (603,6,7,'1',1,25,2,24,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (604,6,10,'1',1,28,2,27,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (605,6,14,'0',2,1,2,32,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (606,6,15,'0',2,2,3,1,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (607,6,17,'0',2,4,3,3,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (608,6,20,'0',2,7,3,6,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (609,6,21,'0',2,8,3,7,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (610,6,22,'0',2,9,3,8,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (611,6,23,'0',2,10,3,9,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (612,6,24,'0',2,11,3,10,4,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (613,6,25,'0',2,12,3,11,4,0,0,0)");
            // Card 6 gets one mbpCardReqEtc row per pmonthday 31, 30, 29 and 28 for each of 601 to
            // 604. ppmonthday and the first pair stay 0, and only the second pair is set. Example
            // for cardreq 601: pmonthday 31 gives (2,18), 30 gives (2,17), and 29 and 28 both give
            // (2,16).
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (101,601,0,31,0,0,2,18)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (102,601,0,30,0,0,2,17)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (103,601,0,29,0,0,2,16)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (104,601,0,28,0,0,2,16)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (105,602,0,31,0,0,2,22)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (106,602,0,30,0,0,2,21)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (107,602,0,29,0,0,2,20)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (108,602,0,28,0,0,2,20)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (109,603,0,31,0,0,2,24)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (110,603,0,30,0,0,2,23)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (111,603,0,29,0,0,2,22)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (112,603,0,28,0,0,2,22)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (113,604,0,31,0,0,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (114,604,0,30,0,0,2,26)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (115,604,0,29,0,0,2,25)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (116,604,0,28,0,0,2,25)");
            // 3:삼성카드
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (301,3,1,'1',1,19,2,18,5,0,0,0)");
            // Card 3 follows card 6's layout. Settledays 1, 5, 10, 11 and 12 have fgkind '1' and
            // the others '0'. Every row uses 5,0,0,0 as its h set, and the '0' rows from settleday
            // 14 use month-2 pairs like the other cards.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (302,3,5,'1',1,23,2,22,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (303,3,10,'1',1,28,2,27,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (304,3,11,'1',1,29,2,28,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (305,3,12,'1',1,30,2,29,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (306,3,14,'0',2,1,2,32,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (307,3,15,'0',2,2,3,1,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (308,3,18,'0',2,5,3,4,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (309,3,21,'0',2,8,3,7,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (310,3,22,'0',2,9,3,8,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (311,3,23,'0',2,10,3,9,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (312,3,24,'0',2,11,3,10,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (313,3,25,'0',2,12,3,11,5,0,0,0)");
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (314,3,26,'0',2,13,3,12,5,0,0,0)");
            // Each card 3 fgkind '1' row gets seven mbpCardReqEtc rows, one per (ppmonthday,
            // pmonthday) pair: (31,30), (31,29), (31,28), (30,31), (31,31), (28,31) and (29,31).
            // Both pairs are set. For cardreq 301, (31,31) gives (1,19)-(2,18) like its parent.
            // (30,31) moves the first day to 18, and (31,30) moves the second day to 17.
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (201,301,31,30,1,19,2,17)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (202,301,31,29,1,19,2,16)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (203,301,31,28,1,19,2,16)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (204,301,30,31,1,18,2,18)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (205,301,31,31,1,19,2,18)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (206,301,28,31,1,17,2,18)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (207,301,29,31,1,17,2,18)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (208,302,31,30,1,23,2,21)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (209,302,31,29,1,23,2,20)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (210,302,31,28,1,23,2,20)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (211,302,30,31,1,22,2,22)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (212,302,31,31,1,23,2,22)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (213,302,28,31,1,21,2,22)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (214,302,29,31,1,21,2,22)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (215,303,31,30,1,28,2,26)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (216,303,31,29,1,28,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (217,303,31,28,1,28,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (218,303,30,31,1,27,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (219,303,31,31,1,28,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (220,303,28,31,1,26,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (221,303,29,31,1,26,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (222,304,31,30,1,29,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (223,304,31,29,1,29,2,26)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (224,304,31,28,1,29,2,26)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (225,304,30,31,1,28,2,28)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (226,304,31,31,1,29,2,28)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (227,304,28,31,1,27,2,28)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (228,304,29,31,1,27,2,28)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (229,305,31,30,1,30,2,28)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (230,305,31,29,1,30,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (231,305,31,28,1,30,2,27)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (232,305,30,31,1,29,2,29)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (233,305,31,31,1,30,2,29)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (234,305,28,31,1,28,2,29)");
            executeUpdate("insert into mbpCardReqEtc (id,cardreq_id,ppmonthday,pmonthday,reqmonth1,reqday1,reqmonth2,reqday2) values (235,305,29,31,1,28,2,29)");

            // The version row already exists from the first step, so this step and every later one
            // updates it in place instead of inserting. The update has no where clause, so it
            // changes every row of mbpConfig.
            iVersion = 3;
            SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
            cmd4.CommandText = "update mbpConfig set versionid=@versionid";
            cmd4.Parameters.AddWithValue("@versionid", iVersion);
            if (cmd4.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // Step 3 to 4 gives user 1 a wallet asset and its own copies of the template categories.
        // It then creates the mbpSms tables and the remaining tables below, and stores the day
        // before today in mbpDate.
        if (iVersion == 3) {
            /* version 3 --> 4 */
            NSLog("update DB 3");
            trn = MyGlobal.db.BeginTransaction();
            SQLiteCommand cmd1, cmd3;
            SQLiteDataReader dr1;
            // userid is the owner written into every new row. id and item_id are separate counters
            // for new mbpItem and mbpItems ids.
            long userid, id, item_id;

            // 자산 userid 별 내지갑 추가
            userid = 1;
            // Both counters start at 10000, above every template id (101 to 167), so the copies
            // cannot collide with the seed. The wallet also gets id 10000, but it lives in
            // mbpAssets.
            id = 10000;
            // The wallet is asset kind 1 for user 1, with fguse 'Y', amount 0, and empty ilja and
            // memo. The columns appended by ALTER in the previous step take their default of 0.
            cmd3 = MyGlobal.db.CreateCommand();
            cmd3.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,ilja,memo) values (@id,@userid,1,'내지갑','Y',1,0,0,'','')";
            cmd3.Parameters.AddWithValue("@id", id);
            cmd3.Parameters.AddWithValue("@userid", userid);
            if (cmd3.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }

            // 항목 userid 별 항목 추가
            // 항목상세 userid 별 항목상세 추가
            userid = 1;
            // id and item_id are reset to 10000 here. The wallet's id lives in another table, so
            // starting again at the same number does not clash.
            id = 10000;
            item_id = 10000;
            cmd1 = MyGlobal.db.CreateCommand();
            // Each template parent (userid 0) is copied to user 1, and its template children are
            // copied inside the loop. The child reader is opened while the parent reader dr is
            // still open on the same connection.
            cmd1.CommandText = "select * from mbpItem where userid=0";
            dr = cmd1.ExecuteReader();
            // If parents come back in id order, parent 101 becomes 10000 and its four children
            // 10000 to 10003. Parent 102 becomes 10001 and its three children 10004 to 10006. id
            // rises once per parent and item_id once per child across all parents.
            while (dr.Read()) {
                cmd3 = MyGlobal.db.CreateCommand();
                cmd3.CommandText = "insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (@id,@userid,@fgkind,@name,@fgexpense,@iorder)";
                cmd3.Parameters.AddWithValue("@id", id);
                cmd3.Parameters.AddWithValue("@userid", userid);
                cmd3.Parameters.AddWithValue("@fgkind", Convert.ToString(dr["fgkind"]));
                cmd3.Parameters.AddWithValue("@name", Convert.ToString(dr["name"]));
                cmd3.Parameters.AddWithValue("@fgexpense", Convert.ToString(dr["fgexpense"]));
                cmd3.Parameters.AddWithValue("@iorder", Convert.ToInt64(dr["iorder"]));
                // Row copies must affect exactly one row, a stricter test than the -1 check on the
                // version writes. Any other count returns false in the middle of the copy.
                if (cmd3.ExecuteNonQuery() != 1) {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // cmd1 is reassigned for the child query. The outer reader dr was already created
                // from the earlier command object, so it keeps reading the parent rows.
                cmd1 = MyGlobal.db.CreateCommand();
                cmd1.CommandText = "select * from mbpItems where userid=0 and item_id=@item_id";
                // Children are found through the template parent's own id. Each copied child,
                // however, gets the new parent id (the current id counter) in its item_id column.
                cmd1.Parameters.AddWithValue("@item_id", Convert.ToInt64(dr["id"]));
                dr1 = cmd1.ExecuteReader();
                while (dr1.Read()) {
                    cmd3 = MyGlobal.db.CreateCommand();
                    cmd3.CommandText = "insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (@id,@userid,@item_id,@name,@fgfix,@iorder)";
                    cmd3.Parameters.AddWithValue("@id", item_id);
                    cmd3.Parameters.AddWithValue("@userid", userid);
                    cmd3.Parameters.AddWithValue("@item_id", id);
                    cmd3.Parameters.AddWithValue("@name", Convert.ToString(dr1["name"]));
                    cmd3.Parameters.AddWithValue("@fgfix", Convert.ToString(dr1["fgfix"]));
                    cmd3.Parameters.AddWithValue("@iorder", Convert.ToInt64(dr1["iorder"]));
                    if (cmd3.ExecuteNonQuery() != 1) {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    item_id++;
                }
                // The child reader closes before id advances, so each parent opens a fresh one and
                // only one child reader is open at a time.
                dr1.Close();

                id++;
            }
            // The parent reader closes only after every template parent and its children have been
            // copied.
            dr.Close();

            // mbpSms
            executeUpdate("create table mbpSms (id integer primary key, kindid integer, userid integer, books_id integer, cid varchar(40), ilja char(10), sigan char(5), body text, body2 text)");
            // Four indexes cover books_id alone and userid paired with books_id, ilja or body2.
            // assetskind_id is appended with default 2, the 'C' asset kind with iorder 1.
            executeUpdate("create index mbpSms_1 on mbpSms(books_id)");
            executeUpdate("create index mbpSms_2 on mbpSms(userid, books_id)");
            executeUpdate("create index mbpSms_3 on mbpSms(userid, ilja)");
            executeUpdate("create index mbpSms_4 on mbpSms(userid, body2)");
            executeUpdate("alter table mbpSms add column assetskind_id integer default 2");
            // mbpSmsLast
            executeUpdate("create table mbpSmsLast (body text)");
            // mbpSmsQuick
            executeUpdate("create table mbpSmsQuick (id integer primary key, card varchar(40), owner varchar(40), userid integer, assets_id integer)");
            // mbpSmsLast is created just above with a single text column and no key. mbpSmsQuick
            // is indexed on (card, owner) only, so a lookup by those two can use the index without
            // userid. Its assetskind_id also defaults to 2.
            executeUpdate("create index mbpSmsQuick_1 on mbpSmsQuick(card, owner)");
            executeUpdate("alter table mbpSmsQuick add column assetskind_id integer default 2");

            // mbpBooksDc
            executeUpdate("create table mbpBooksDc (id integer primary key, userid integer, books_id integer, percent numeric(6,2), amount numeric(15,2), amountbooks numeric(15,2))");
            // Rows attach to a book through books_id and are indexed with userid first. percent is
            // numeric(6,2), and the amount columns use numeric(15,2) like mbpBooks.
            executeUpdate("create index mbpBooksDc_1 on mbpBooksDc(userid, books_id)");

            // mbpBooksInst
            executeUpdate("create table mbpBooksInst (id integer primary key, userid integer, ilja char(10), books_id integer, assets_id integer, ino smallint, amount numeric(15,2), amountcharge numeric(15,2), reqyear smallint, reqmonth smallint)");
            // fggubun defaults to '0' and settle_books_id to 0. The four indexes cover lookups by
            // userid and book, by assets_id with ilja, by assets_id with reqyear and reqmonth, and
            // by settle_books_id alone.
            executeUpdate("alter table mbpBooksInst add column fggubun char(1) default '0'");
            executeUpdate("alter table mbpBooksInst add column settle_books_id integer default 0");
            executeUpdate("create index mbpBooksInst_1 on mbpBooksInst(userid, books_id)");
            executeUpdate("create index mbpBooksInst_2 on mbpBooksInst(assets_id, ilja)");
            executeUpdate("create index mbpBooksInst_3 on mbpBooksInst(assets_id, reqyear, reqmonth)");
            executeUpdate("create index mbpBooksInst_4 on mbpBooksInst(settle_books_id)");

            // mbpBooksPayment
            executeUpdate("create table mbpBooksPayment (id integer primary key, userid integer, books_id integer, assets_id integer, reqyear smallint, reqmonth smallint)");
            // Rows pair a book with an asset and a reqyear/reqmonth. The second index matches
            // mbpBooksInst's (assets_id, reqyear, reqmonth) index, so both tables can be searched
            // by asset and month.
            executeUpdate("create index mbpBooksPayment_1 on mbpBooksPayment(userid, books_id)");
            executeUpdate("create index mbpBooksPayment_2 on mbpBooksPayment(assets_id, reqyear, reqmonth)");

            // mbpAssetsInst
            executeUpdate("create table mbpAssetsInst (id integer primary key, userid integer, books_id integer, assets_id integer, ilja char(10), name varchar(40), amount numeric(15,2), iorder integer)");
            // Rows are indexed by userid and book, by assets_id, and by userid, assets_id and
            // ilja. The 7-to-8 step later sets each row's userid to the owner of its books_id row.
            // check_assets_id defaults to 0 and checkname to ''.
            executeUpdate("create index mbpAssetsInst_1 on mbpAssetsInst(userid, books_id)");
            executeUpdate("create index mbpAssetsInst_2 on mbpAssetsInst(assets_id)");
            executeUpdate("create index mbpAssetsInst_3 on mbpAssetsInst(userid, assets_id, ilja)");
            executeUpdate("alter table mbpAssetsInst add column check_assets_id integer default 0");
            executeUpdate("alter table mbpAssetsInst add column checkname varchar(40) default ''");

            // mbpBooksFav
            executeUpdate("create table mbpBooksFav (id integer primary key, userid integer, fgkind char(1), name varchar(40), amount numeric(15,2), item varchar(40), items varchar(40), assetsoutname varchar(40), assetsinname varchar(40), assetsout_id integer, assetsin_id integer, installment integer, memo text, fgcard char(1), iorder integer)");
            // mbpBooksFav repeats mbpBooks's original column list without ilja and is indexed by
            // userid only.
            executeUpdate("create index mbpBooksFav_1 on mbpBooksFav(userid)");

            // mbpBooksFixed
            executeUpdate("create table mbpBooksFixed (id integer primary key, userid integer, fixday smallint, fgday char(1), fgkind char(1), name varchar(40), amount numeric(15,2), item varchar(40), items varchar(40), assetsoutname varchar(40), assetsinname varchar(40), assetsout_id integer, assetsin_id integer, installment integer, memo text, fgcard char(1), iorder integer)");
            // mbpBooksFixed has the same columns as mbpBooksFav plus fixday and fgday, and it is
            // indexed by userid only.
            executeUpdate("create index mbpBooksFixed_1 on mbpBooksFixed(userid)");

            // mbpBooksRepeat
            executeUpdate("create table mbpBooksRepeat (id integer primary key, userid integer, ilja char(10), irepeat smallint, fgkind char(1), name varchar(40), amount numeric(15,2), item varchar(40), items varchar(40), assetsoutname varchar(40), assetsinname varchar(40), assetsout_id integer, assetsin_id integer, installment integer, memo text, fgcard char(1), iorder integer)");
            // mbpBooksRepeat has the same columns as mbpBooksFav plus ilja and irepeat, and it is
            // indexed by userid only.
            executeUpdate("create index mbpBooksRepeat_1 on mbpBooksRepeat(userid)");

            // mbpBudget
            executeUpdate("create table mbpBudget (id integer primary key, userid integer, ym char(6), fgkind char(1), item varchar(40), amount numeric(15,2), iorder integer)");
            // ym is six characters and is indexed together with userid, so lookups by user and ym
            // can use the index.
            executeUpdate("create index mbpBudget_1 on mbpBudget(userid, ym)");

            // mbpDate
            DateTime dt = DateTime.Now;
            // These lines compute the day before today. Subtracting one from the day reaches 0
            // only on the first of a month. Then the month steps back, January wraps to December
            // of the previous year, and the day becomes EZ_LastDay for that month.
            int y = dt.Year;
            int m = dt.Month;
            int d = dt.Day;
            d--;
            // Example: on day 1 of month 3 of year Y, m becomes 2 and d becomes EZ_LastDay(Y, 2).
            // On day 1 of month 1, y drops by one, m becomes 12 and d becomes EZ_LastDay(y, 12).
            if (d == 0) { m--; if (m == 0) { y--; m = 12; } d = EZ_LastDay(y, m); }
            // getIlja turns the three numbers into the text stored in the ilja column of mbpDate.
            string ss = getIlja(y, m, d);
            // mbpDate gets one column and, just below, exactly one row. It is inserted with a
            // parameter and checked only against -1.
            executeUpdate("create table mbpDate (ilja char(10))");
            SQLiteCommand cmdDate = MyGlobal.db.CreateCommand();
            cmdDate.CommandText = "insert into mbpDate (ilja) values (@ilja)";
            cmdDate.Parameters.AddWithValue("@ilja", ss);
            if (cmdDate.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }

            // mbpLog
            executeUpdate("create table mbpLog (lname char(24) primary key, ldata blob, fgsync char(1))");
            // lname is the primary key, so each name appears in at most one row. The index on
            // (fgsync, lname) serves scans filtered by fgsync, taken in lname order.
            executeUpdate("create index mbpLog_1 on mbpLog(fgsync, lname)");

            // mbpCloud
            executeUpdate("create table mbpCloud (userid varchar(100))");
            // mbpCloud stores userid as varchar(100), unlike the integer userid columns elsewhere.
            // passwd is appended with default ''. No row is inserted here.
            executeUpdate("alter table mbpCloud add column passwd varchar(100) default ''");

            // mbpAuto
            executeUpdate("create table mbpAuto (id integer primary key, userid integer, fgkind char(1), ilja char(10), refer_id integer)");
            // The index on (userid, fgkind, ilja) serves lookups by user and kind, optionally
            // narrowed by ilja. mbpBooksMemo, created below, has no index.
            executeUpdate("create index mbpAuto_1 on mbpAuto(userid, fgkind, ilja)");

            // mbpBooksMemo
            executeUpdate("create table mbpBooksMemo (id integer primary key, userid integer, ym char(6), memo text)");

            // The step ends by setting version 4 inside its transaction, after every table above
            // exists.
            iVersion = 4;
            SQLiteCommand cmdVersion = MyGlobal.db.CreateCommand();
            cmdVersion.CommandText = "update mbpConfig set versionid=@versionid";
            cmdVersion.Parameters.AddWithValue("@versionid", iVersion);
            if (cmdVersion.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // Step 4 to 5 adds the user environment row, the sub-user table, the user2id column on
        // mbpBooks and revised card 7 day pairs.
        if (iVersion == 4) {
            /* version 4 --> 5 */
            NSLog("update DB 4");
            // The new transaction covers all the statements of this step and its version update.
            trn = MyGlobal.db.BeginTransaction();
            // 사용자 환경
            executeUpdate("create table mbpUserEnv (user integer, user2 integer)");
            // mbpUserEnv is created with exactly one row, user 1 and user2 1. The user load at the
            // end reads only its first row and rewrites both columns with update, so both rely on
            // this row.
            executeUpdate("insert into mbpUserEnv (user,user2) values (1,1)");
            // 부사용자
            executeUpdate("create table mbpUser2 (id integer primary key, username varchar(20))");
            // Sub-user id 1 is seeded with the same name literal the user load falls back to when
            // the stored sub-user is missing. The user2id column then added to mbpBooks defaults
            // to 1, so existing book rows belong to this sub-user.
            executeUpdate("insert into mbpUser2 (id,username) values (1,'주사용자')");
            // 기록
            executeUpdate("alter table mbpBooks add column user2id integer default 1");
            // 카드결제일
            executeUpdate("update mbpCardReq set reqmonth1=1,reqday1=18,reqmonth2=2,reqday2=17 where id=701");
            // Rows 701 to 710 of card 7 get first pairs four days later than the previous step
            // stored, wrapping into month 2 or 3 where needed. Row 701 (settleday 1) goes from
            // (1,14)-(2,13) to (1,18)-(2,17), and row 706 (settleday 17) from (2,1)-(2,31) to
            // (2,5)-(3,4). Their h sets stay 4,0,0,0.
            executeUpdate("update mbpCardReq set reqmonth1=1,reqday1=22,reqmonth2=2,reqday2=21 where id=702");
            executeUpdate("update mbpCardReq set reqmonth1=1,reqday1=24,reqmonth2=2,reqday2=23 where id=703");
            executeUpdate("update mbpCardReq set reqmonth1=1,reqday1=29,reqmonth2=2,reqday2=28 where id=704");
            executeUpdate("update mbpCardReq set reqmonth1=2,reqday1=2,reqmonth2=3,reqday2=1 where id=705");
            executeUpdate("update mbpCardReq set reqmonth1=2,reqday1=5,reqmonth2=3,reqday2=4 where id=706");
            executeUpdate("update mbpCardReq set reqmonth1=2,reqday1=7,reqmonth2=3,reqday2=6 where id=707");
            executeUpdate("update mbpCardReq set reqmonth1=2,reqday1=10,reqmonth2=3,reqday2=9 where id=708");
            executeUpdate("update mbpCardReq set reqmonth1=2,reqday1=12,reqmonth2=3,reqday2=11 where id=709");
            executeUpdate("update mbpCardReq set reqmonth1=2,reqday1=14,reqmonth2=3,reqday2=13 where id=710");
            // Row 711 adds settleday 14 for card 7, which had no row for it before. Its first pair
            // is (2,1)-(2,32) and its h set is 4,0,0,0.
            executeUpdate("insert into mbpCardReq (id,card_id,settleday,fgkind,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h) values (711,7,14,'0',2,1,2,32,4,0,0,0)");

            // Version 5 is written as the final statement inside this step's transaction.
            iVersion = 5;
            SQLiteCommand cmdVersion = MyGlobal.db.CreateCommand();
            cmdVersion.CommandText = "update mbpConfig set versionid=@versionid";
            cmdVersion.Parameters.AddWithValue("@versionid", iVersion);
            if (cmdVersion.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // Step 5 to 6 sets row 711 to the pair (2,1)-(2,32), the values the previous step
        // inserted, and appends user2id to mbpSms with default 1, matching mbpBooks.
        if (iVersion == 5) {
            /* version 5 --> 6 */
            NSLog("update DB 5");
            // This transaction brackets one mbpCardReq update, one ALTER and the version write.
            trn = MyGlobal.db.BeginTransaction();
            // 카드결제일
            executeUpdate("update mbpCardReq set reqmonth1=2,reqday1=1,reqmonth2=2,reqday2=32 where id=711");
            // SMS
            executeUpdate("alter table mbpSms add column user2id integer default 1");
            
            iVersion = 6;
            SQLiteCommand cmdVersion = MyGlobal.db.CreateCommand();
            cmdVersion.CommandText = "update mbpConfig set versionid=@versionid";
            cmdVersion.Parameters.AddWithValue("@versionid", iVersion);
            if (cmdVersion.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // Step 6 to 7 only creates mbpBackup, with a single ilja column and no rows.
        if (iVersion == 6) {
            // version 6 --> 7
            NSLog("update DB 6");
            trn = MyGlobal.db.BeginTransaction();
            // mbpBackup has no key or index and no inserted row.
            executeUpdate("create table mbpBackup (ilja char(10))");   // backup
            iVersion = 7;
            SQLiteCommand cmdVersion = MyGlobal.db.CreateCommand();
            cmdVersion.CommandText = "update mbpConfig set versionid=@versionid";
            cmdVersion.Parameters.AddWithValue("@versionid", iVersion);
            if (cmdVersion.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // Step 7 to 8 realigns ownership: each mbpAssetsInst row takes the userid of the mbpBooks
        // row named by its books_id. Rows whose book is not found, and rows whose userid already
        // matches, are left unchanged.
        if (iVersion == 7) {
            // version 7 --> 8
            NSLog("update DB 7");
            trn = MyGlobal.db.BeginTransaction();

            SQLiteCommand cmd1, cmd2;
            SQLiteDataReader dr2;
            // assetsist_id_old holds the current userid of the mbpAssetsInst row being scanned. It
            // is read from the userid column, not from an id.
            long id, books_id, assetsist_id_old;

            cmd1 = MyGlobal.db.CreateCommand();
            cmd1.CommandText = "select * from mbpAssetsInst";
            dr = cmd1.ExecuteReader();
            while (dr.Read()) {
                id = Convert.ToInt64(dr["id"]);
                books_id = Convert.ToInt64(dr["books_id"]);
                // The comparison below uses this value, so a row is only updated when its stored
                // userid and the book's userid differ.
                assetsist_id_old = Convert.ToInt64(dr["userid"]);
                cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText = "select * from mbpBooks where id=@id";
                cmd2.Parameters.AddWithValue("@id", books_id);
                dr2 = cmd2.ExecuteReader();
                // Example: an mbpAssetsInst row with userid 1 whose book has userid 2 is updated
                // to 2. A row whose book has userid 1 is skipped, and a row whose books_id matches
                // no book is also skipped.
                if (dr2.Read()) {
                    if (assetsist_id_old != Convert.ToInt64(dr2["userid"])) {
                        // cmd2 is reassigned while dr2 is still open on the book query. dr2 is
                        // only read again for the userid passed as a parameter in the next lines.
                        cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText = "update mbpAssetsInst set userid=@userid where id=@id";
                        cmd2.Parameters.AddWithValue("@userid", Convert.ToInt64(dr2["userid"]));
                        cmd2.Parameters.AddWithValue("@id", id);
                        // The update must touch exactly one row. Any other count clears the flag
                        // and returns false partway through the scan.
                        if (cmd2.ExecuteNonQuery() != 1) {
                            MyGlobal.isDbUse = false;
                            return false;
                        }
                    }
                }
                // dr2 is closed on every pass, so only one book reader is open at a time inside
                // the outer scan.
                dr2.Close();
            }
            dr.Close();

            iVersion = 8;
            SQLiteCommand cmdVersion = MyGlobal.db.CreateCommand();
            cmdVersion.CommandText = "update mbpConfig set versionid=@versionid";
            cmdVersion.Parameters.AddWithValue("@versionid", iVersion);
            if (cmdVersion.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // Step 8 to 9 creates mbpSmsQuick2. It has the card, owner and assetskind_id columns of
        // mbpSmsQuick without userid and assets_id, and the same (card, owner) index.
        if (iVersion == 8) {
            // version 8 --> 9
            NSLog("update DB 8");
            trn = MyGlobal.db.BeginTransaction();

            // mbpSmsQuick2
            executeUpdate("create table mbpSmsQuick2 (id integer primary key, card varchar(40), owner varchar(40), assetskind_id integer)");
            // The index is not unique, so more than one row can share a (card, owner) pair.
            executeUpdate("create index mbpSmsQuick2_1 on mbpSmsQuick2(card, owner)");
            
            iVersion = 9;
            SQLiteCommand cmdVersion = MyGlobal.db.CreateCommand();
            cmdVersion.CommandText = "update mbpConfig set versionid=@versionid";
            cmdVersion.Parameters.AddWithValue("@versionid", iVersion);
            if (cmdVersion.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // Step 9 to 10 seeds mbpSmsRec with callid text, a callname and fgrec 'Y' on every row.
        // The ids fall into groups starting at 1, 101, 201 and 301.
        if (iVersion == 9) {
            // version 9 --> 10
            NSLog("update DB 9");
            trn = MyGlobal.db.BeginTransaction();

            executeUpdate("create table mbpSmsRec (id integer primary key, callid varchar(40), callname varchar(40), fgrec char(1))");
            // The callid index is not unique. Rows 5 and 9 share one callid, so a lookup by callid
            // can return two rows.
            executeUpdate("create index mbpSmsRec_1 on mbpSmsRec(callid)");

            // callid is stored as text, not a number, so any leading zero is kept. Row 102's value
            // begins with 0.
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (1,'15447200','신한카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (2,'15881788','KB국민카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (3,'15888900','삼성카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (4,'15776200','현대카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (5,'15884000','BC카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (6,'15888100','롯데카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (7,'15886700','외환카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (8,'15991155','하나SK카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (9,'15884000','우리카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (10,'15881600','NH농협카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (11,'15661000','씨티카드','Y')");
            // The second group of ids starts at 101, after the first group's 1 to 11.
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (101,'15881515','수협카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (102,'0622395000','광주카드','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (103,'15884477','전북카드','Y')");

            // The third group of ids starts at 201, with rows 201 to 210.
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (201,'15778000','신한은행','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (202,'15889999','KB국민은행','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (203,'15882100','농협','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (204,'15995000','우리은행','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (205,'15991111','하나은행','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (206,'15443000','외환은행','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (207,'15662566','기업은행','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (208,'15881599','스탠다드차타드은행','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (209,'15888801','새마을금고','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (210,'15881900','우체국','Y')");

            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (301,'15882600','동양종금','Y')");
            executeUpdate("insert into mbpSmsRec (id,callid,callname,fgrec) values (302,'15882323','삼성증권','Y')");

            // Version 10 is the last step in this method. A database already at 10 or above skips
            // every block and goes straight to the user load.
            iVersion = 10;
            SQLiteCommand cmdVersion = MyGlobal.db.CreateCommand();
            cmdVersion.CommandText = "update mbpConfig set versionid=@versionid";
            cmdVersion.Parameters.AddWithValue("@versionid", iVersion);
            if (cmdVersion.ExecuteNonQuery() == -1) {
                MyGlobal.isDbUse = false;
                return false;
            }
            trn.Commit();
        }

        // The user load runs on every call, whether or not any step ran. iUserId starts at 0, so
        // if mbpUserEnv has no row, no user can match in the loop below because the match requires
        // an id above 0.
        MyGlobal.iUserId = 0;
        // 사용자 환경
        SQLiteCommand cmdUserEnv = MyGlobal.db.CreateCommand();
        cmdUserEnv.CommandText = "select * from mbpUserEnv";
        dr = cmdUserEnv.ExecuteReader();
        // Only the first mbpUserEnv row is read. The 4-to-5 step creates exactly one.
        if (dr.Read()) {
            MyGlobal.iUserId = Convert.ToInt64(dr["user"]);
        }
        dr.Close();
        // 사용자
        MyGlobal.userList = new ArrayList();
        // userList is rebuilt from scratch on each call, ordered by iorder. It holds a User for
        // every mbpUser row, whether or not that row is the selected one.
        isFind = false;
        SQLiteCommand cmdUsers = MyGlobal.db.CreateCommand();
        cmdUsers.CommandText = "select * from mbpUser order by iorder";
        dr = cmdUsers.ExecuteReader();
        User user;
        // Each User gets id, username, iorder, startil, dotmoney and memo. withstartil is not set
        // on it; it is read only into MyGlobal for the selected user.
        while (dr.Read()) {
            user = new User();
            user.setUid(Convert.ToInt64(dr["id"]));
            user.setUsername(Convert.ToString(dr["username"]));
            user.setIorder(Convert.ToInt64(dr["iorder"]));
            user.setStartil(Convert.ToInt32(dr["startil"]));
            user.setDotmoney(Convert.ToInt32(dr["dotmoney"]));
            user.setMemo(Convert.ToString(dr["memo"]));
            // For the matching row, username, startil, withstartil and dotmoney go into MyGlobal.
            // Example: env user 1 with the seeded row sets startil 1, withstartil 1 and isDotMoney
            // false.
            if (MyGlobal.iUserId > 0 && MyGlobal.iUserId == Convert.ToInt64(dr["id"])) {
                isFind = true;
                MyGlobal.username = Convert.ToString(dr["username"]);
                MyGlobal.startil_mbpUser = Convert.ToInt32(dr["startil"]);
                MyGlobal.withStartil_mbpUser = Convert.ToInt32(dr["withstartil"]);
                // isDotMoney is true only when dotmoney is exactly 1. A value of 0, 2 or anything
                // else gives false.
                if (Convert.ToInt32(dr["dotmoney"]) == 1) {
                    MyGlobal.isDotMoney = true;
                }
                else {
                    MyGlobal.isDotMoney = false;
                }
            }
            // Every row is added to the list, including the selected one, and the list keeps the
            // iorder sort of the query.
            MyGlobal.userList.Add(user);
        }
        dr.Close();
        // This fallback runs when the stored id is 0, negative or missing from mbpUser: the first
        // row by iorder becomes the current user. Example: env user 5 with only the seeded user 1
        // left picks user 1. If mbpUser is empty nothing is set, and iUserId keeps the value read
        // from mbpUserEnv.
        if (!isFind) {
            SQLiteCommand cmdFirstUser = MyGlobal.db.CreateCommand();
            cmdFirstUser.CommandText = "select * from mbpUser order by iorder";
            dr = cmdFirstUser.ExecuteReader();
            if (dr.Read()) {
                MyGlobal.iUserId = Convert.ToInt64(dr["id"]);
                MyGlobal.username = Convert.ToString(dr["username"]);
                MyGlobal.startil_mbpUser = Convert.ToInt32(dr["startil"]);
                MyGlobal.withStartil_mbpUser = Convert.ToInt32(dr["withstartil"]);
                if (Convert.ToInt32(dr["dotmoney"]) == 1) {
                    MyGlobal.isDotMoney = true;
                }
                else {
                    MyGlobal.isDotMoney = false;
                }
            }
            dr.Close();
        }

        // The chosen id is written back, so the next call finds it directly. Only -1 from the
        // update counts as failure.
        trn = MyGlobal.db.BeginTransaction();
        // 사용자 환경
        SQLiteCommand cmdSaveUser = MyGlobal.db.CreateCommand();
        cmdSaveUser.CommandText = "update mbpUserEnv set user=@user";
        cmdSaveUser.Parameters.AddWithValue("@user", MyGlobal.iUserId);
        if (cmdSaveUser.ExecuteNonQuery() == -1) {
            MyGlobal.isDbUse = false;
            return false;
        }
        trn.Commit();

        // Sub-users default to id 1. Unlike the main user there is no above-zero check, and the
        // stored user2 value is used as read.
        MyGlobal.iUser2Id = 1;
        SQLiteCommand cmdUser2Env = MyGlobal.db.CreateCommand();
        cmdUser2Env.CommandText = "select * from mbpUserEnv";
        dr = cmdUser2Env.ExecuteReader();
        if (dr.Read()) {
            MyGlobal.iUser2Id = Convert.ToInt64(dr["user2"]);
        }
        dr.Close();
        // 부사용자
        MyGlobal.user2List = new ArrayList();
        // user2List holds every mbpUser2 row ordered by id. Each entry is a User with only uid and
        // username set.
        isFind = false;
        SQLiteCommand cmdUser2s = MyGlobal.db.CreateCommand();
        cmdUser2s.CommandText = "select * from mbpUser2 order by id";
        dr = cmdUser2s.ExecuteReader();
        User user2;
        while (dr.Read()) {
            user2 = new User();
            user2.setUid(Convert.ToInt64(dr["id"]));
            user2.setUsername(Convert.ToString(dr["username"]));
            // The match needs only equal ids. On a match, user2name is the only global set besides
            // iUser2Id.
            if (MyGlobal.iUser2Id == Convert.ToInt64(dr["id"])) {
                isFind = true;
                MyGlobal.user2name = Convert.ToString(dr["username"]);
            }
            MyGlobal.user2List.Add(user2);
        }
        dr.Close();
        // When the stored sub-user is missing, id 1 and the same name literal seeded for mbpUser2
        // row 1 are used, without querying the table again.
        if (!isFind) {
            MyGlobal.iUser2Id = 1;
            MyGlobal.user2name = "주사용자";
        }
        
        // The chosen sub-user id is written back in its own transaction, with the same -1 failure
        // test as the main user.
        trn = MyGlobal.db.BeginTransaction();
        // 사용자 환경
        SQLiteCommand cmdSaveUser2 = MyGlobal.db.CreateCommand();
        cmdSaveUser2.CommandText = "update mbpUserEnv set user2=@user2";
        cmdSaveUser2.Parameters.AddWithValue("@user2", MyGlobal.iUser2Id);
        if (cmdSaveUser2.ExecuteNonQuery() == -1) {
            MyGlobal.isDbUse = false;
            return false;
        }
        trn.Commit();
        
        // Both user-environment writes have been committed by the time writeDB runs.
        writeDB();
        // db2 was opened with db, on a new book's still empty file, and can't read what db wrote
        // ("file is not a database" in autoProcess); it is opened again on the written file.
        writeDB2();
        
        // On success the flag is cleared and searchList is replaced with an empty list, so no
        // search results from before this call remain in it.
        MyGlobal.isDbUse = false;
        MyGlobal.searchList = new ArrayList();
        return true;
    }
    
}
