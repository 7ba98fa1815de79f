/*
 * Loads the LootData and LottoData tables through their table adapters, either by a date mode or
 * by a search word, and derives the loot and roll statistics shown on the form. Each reload keeps
 * a copy of LootData in lootDataTableCache, updates the period label and the month calendar, and
 * ends with setLootNumPerRank. Every count reads the rows currently in lootDataGridView rather
 * than the data table. Lotto rows are therefore matched to grid rows on date-time and item ID, and
 * any filtering of the grid also changes the statistics. lootViewCondition is shared state holding
 * the last search type, the last search word and the start and end dates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Deployment.Application;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reloads both tables for the requested mode and refreshes the calendar, period label and
        /// grid. It then always recounts chest ranks from the grid. ThisMonth and First set the
        /// dates themselves through setThisMonth and setToday. Period relies on
        /// lootViewCondition.startDate and endDate already being set.
        /// </summary>
        private void updateLootDataByDate( UpdateDataType type )
        {
            // Recorded before the switch, so even a value no case matches is stored; that value
            // falls to default and runs only the shared tail.
            lootViewCondition.lastSearchType = type;

            switch ( type )
            {
                case UpdateDataType.ThisMonth:
                    // 当月
                    setThisMonth( LootMonthCalendar, lootPeriodLabel, lootViewCondition );
                    // FillByDate loads only rows between startDate and endDate. DataTable.Copy
                    // then builds a separate table with the same schema and rows, so the cache
                    // holds this result independently of later changes to LootData.
                    lootDataTableAdapter.FillByDate( eQ2LootManagerDBDataSet.LootData, lootViewCondition.startDate, lootViewCondition.endDate );
                    lootDataTableCache = ( EQ2LootManagerDBDataSet.LootDataDataTable ) eQ2LootManagerDBDataSet.LootData.Copy( );
                    lottoDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LottoData );
                    checkPlayedDatesToCalendar( LootMonthCalendar, eQ2LootManagerDBDataSet.LootData );
                    // Only the ThisMonth and First cases apply the checkbox filter to the grid
                    // after loading.
                    filterDataGridViewByCheckBox( );
                    updateAllLootData( );
                    break;
                case UpdateDataType.AllClear:
                    // Both tables are emptied in the database first. The following Fill calls then
                    // reload the now-empty tables, so the dataset and grid match the cleared
                    // database.
                    lootDataTableAdapter.DeleteAllData( );
                    lottoDataTableAdapter.DeleteAllData( );
                    lootDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LootData );
                    lootDataTableCache = ( EQ2LootManagerDBDataSet.LootDataDataTable )
                        eQ2LootManagerDBDataSet.LootData.Copy( );
                    lottoDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LottoData );
                    updateAllLootData( );
                    // Bolded dates are reset to an empty array before checkPlayedDatesToCalendar
                    // runs on the refilled table.
                    LootMonthCalendar.BoldedDates = new DateTime[0];
                    checkPlayedDatesToCalendar( LootMonthCalendar, eQ2LootManagerDBDataSet.LootData );
                    break;
                case UpdateDataType.All:
                    //DB表示全部を再描画
                    lootDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LootData );
                    lootDataTableCache = ( EQ2LootManagerDBDataSet.LootDataDataTable )
                        eQ2LootManagerDBDataSet.LootData.Copy( );
                    lottoDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LottoData );
                    clearLootDate( );
                    checkPlayedAllDatesToCalendar( LootMonthCalendar, eQ2LootManagerDBDataSet.LootData );
                    updateAllLootData( );
                    // The label is built after clearLootDate, from whatever dates
                    // lootViewCondition holds at that point.
                    lootPeriodLabel.Text =
                        lootViewCondition.startDate.ToShortDateString( ) + " ～ " + lootViewCondition.endDate.ToShortDateString( );
                    setLootCalendarSelected( );
                    break;
                case UpdateDataType.Period:
                    //期間指定があったときの表示
                    lootPeriodLabel.Text =
                        lootViewCondition.startDate.ToShortDateString( ) + " ～ " + lootViewCondition.endDate.ToShortDateString( );
                    setLootCalendarSelected( );
                    lootDataTableAdapter.FillByDate( eQ2LootManagerDBDataSet.LootData, lootViewCondition.startDate, lootViewCondition.endDate );
                    lootDataTableCache = ( EQ2LootManagerDBDataSet.LootDataDataTable ) eQ2LootManagerDBDataSet.LootData.Copy( );
                    lottoDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LottoData );
                    checkPlayedDatesToCalendar( LootMonthCalendar, eQ2LootManagerDBDataSet.LootData );
                    updateAllLootData( );

                    break;
                case UpdateDataType.First:
                    setThisMonth( LootMonthCalendar, lootPeriodLabel, lootViewCondition );
                    // This first fill covers the whole current month, so the calendar can be
                    // marked for the month. It happens before setToday narrows the range.
                    lootDataTableAdapter.FillByDate( eQ2LootManagerDBDataSet.LootData, lootViewCondition.startDate, lootViewCondition.endDate );
                    checkPlayedDatesToCalendar( LootMonthCalendar, eQ2LootManagerDBDataSet.LootData );
                    setToday( LootMonthCalendar, lootPeriodLabel, lootViewCondition );
                    // A second fill with today's range replaces the month rows, so the grid, the
                    // cache and the later counts hold only today's data.
                    lootDataTableAdapter.FillByDate( eQ2LootManagerDBDataSet.LootData, lootViewCondition.startDate, lootViewCondition.endDate );
                    lootDataTableCache = ( EQ2LootManagerDBDataSet.LootDataDataTable ) eQ2LootManagerDBDataSet.LootData.Copy( );
                    lottoDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LottoData );
                    checkPlayedDatesToCalendar( LootMonthCalendar, eQ2LootManagerDBDataSet.LootData );
                    filterDataGridViewByCheckBox();
                    updateAllLootData();
                    break;

                default:
                    break;
            }

            // Runs after every case, including default, so the renew button always returns to
            // black once a reload finishes.
            renewButton.ForeColor = System.Drawing.Color.Black;

            // ルート毎の取得数を算出
            setLootNumPerRank( );
        }

        //データグリッドビューのカーソルセルを保存する
        private void storeLootCurrentCell( )
        {
            // Without a current cell there is nothing to store, and the previously saved line and
            // column are kept.
            if ( lootDataGridView.CurrentCell != null )
            {
                // The row is remembered by the text of its log line rather than its index, because
                // row positions can change when the grid is refilled or filtered.
                currentLootLine = lootDataGridView.Rows[lootDataGridView.CurrentCell.RowIndex].Cells["logLineDataGridViewTextBoxColumn"].Value.ToString( );
                currentLootLineCol = lootDataGridView.CurrentCell.ColumnIndex;
            }
        }

        private void restoreLootCurrentCell( )
        {
        }

        /// <summary>
        /// Loads the rows matching the search word and refreshes the view. It records Search as the
        /// last mode so the word can be reused.
        /// </summary>
        private void updateLootDataBySearch( string word )
        {
            lootViewCondition.lastSearchType = UpdateDataType.Search;
            lootViewCondition.lastSearchWord = word;

            clearLootDate( );
            // The search result is not limited by date. The calendar is therefore marked with
            // checkPlayedAllDatesToCalendar, as in the All mode.
            lootDataTableAdapter.FillBySearch( eQ2LootManagerDBDataSet.LootData, word );
            lootDataTableCache = ( EQ2LootManagerDBDataSet.LootDataDataTable ) eQ2LootManagerDBDataSet.LootData.Copy( );
            lottoDataTableAdapter.Fill( eQ2LootManagerDBDataSet.LottoData );
            checkPlayedAllDatesToCalendar( LootMonthCalendar, eQ2LootManagerDBDataSet.LootData );
            updateAllLootData( );
            lootPeriodLabel.Text = lootViewCondition.startDate.ToShortDateString( ) + " ～ " +
                            lootViewCondition.endDate.ToShortDateString( );
            renewButton.ForeColor = System.Drawing.Color.Black;
            // setLootNumPerRank, called next, rewrites totalDataNumLabel from the grid's row
            // count, so that value is the one left on screen.
            totalDataNumLabel.Text = eQ2LootManagerDBDataSet.LootData.Count.ToString() + "件";
            
            // ルート毎の取得数を算出
            setLootNumPerRank( );
            setLootCalendarSelected( );
        }

        //データベースの個数を求めて、Labelに書き込んでいます。
        private void setLootNumPerRank( )
        {

            // Groups the grid's rows by the text of their rank cell and yields each distinct rank
            // with its row count. Rows with an empty rank form their own group, which matches no
            // case below.
            var q =
                from g in
                    (from DataGridViewRow row in lootDataGridView.Rows group row by ((string)row.Cells["rank"].Value) into g
                     select new { g, rowCount = g.Count() })
                select new { g.g.Key, g.rowCount };

            // Seven slots, one per rank label: 0 exquisite, 1 ornate, 2 treasure, 3 small, 4 死体, 5
            // 採集, 6 特殊. Each of the chest slots 0 to 3 accepts both the English name and the
            // Japanese name. For example, 3 "Ornate Chest" rows plus 2 "精緻な箱" rows give slot 1 a
            // count of 5, shown as "5件".
            int[] lootNumPerRank = new int[7];
            foreach (var r in q )
            {
                switch ( r.Key )
                {
                    case "Exquisite Chest":
                        lootNumPerRank[0] += r.rowCount;
                        break;
                    case "精巧な箱":
                        lootNumPerRank[0] += r.rowCount;
                        break;
                    case "Ornate Chest":
                        lootNumPerRank[1] += r.rowCount;
                        break;
                    case "精緻な箱":
                        lootNumPerRank[1] += r.rowCount;
                        break;
                    case "Treasure Chest":
                        lootNumPerRank[2] += r.rowCount;
                        break;
                    case "トレジャー宝箱":
                        lootNumPerRank[2] += r.rowCount;
                        break;
                    case "死体":
                        // Grouping yields each key once, so plain assignment here gives the same
                        // result as the += used for the two-language slots.
                        lootNumPerRank[4] = r.rowCount;
                        break;
                    case "採集":
                        lootNumPerRank[5] = r.rowCount;
                        break;
                    case "小さな宝箱":
                        lootNumPerRank[3] += r.rowCount;
                        break;
                    case "Small Chest":
                        lootNumPerRank[3] += r.rowCount;
                        break;
                    case "小さな箱":
                        lootNumPerRank[3] += r.rowCount;
                        break;
                    case "特殊":
                        lootNumPerRank[6] = r.rowCount;
                        break;
                }
            }

            // label11 through label17 show slots 0 through 6 in order. A rank text not listed in
            // the switch is counted in no label, but it is still included in the total below.
            label11.Text = lootNumPerRank[0].ToString() + "件";
            label12.Text = lootNumPerRank[1].ToString() + "件";
            label13.Text = lootNumPerRank[2].ToString() + "件";
            label14.Text = lootNumPerRank[3].ToString() + "件";
            label15.Text = lootNumPerRank[4].ToString() + "件";
            label16.Text = lootNumPerRank[5].ToString() + "件";
            label17.Text = lootNumPerRank[6].ToString() + "件";

            totalDataNumLabel.Text = lootDataGridView.Rows.Count.ToString() + "件";
        }

        //自分の戦利品参加率を求めて、Labelに書き込んでいます。
        private void setPersonalStatistics(string characterName)
        {
            // 参加状況を記入
            int ranParticipateNum = countLottoParticipateNum("/ran", characterName);
            // Participation counts join LottoData to the grid rows, so only lotto entries for
            // items currently listed in the grid are counted.
            int needParticipateNum = countLottoParticipateNum("必要", characterName) ;
            int greedParticipateNum = countLottoParticipateNum("欲ばり", characterName);
            int nbgParticipateNum = (needParticipateNum + greedParticipateNum);

            // 総参加数を記入
            int ranTotalNum = countLottoTotalNum("/ran");
            // Totals count grid rows with the given loot pattern and do not depend on the
            // character.
            int needTotalNum = countLottoTotalNum("必要");
            int greedTotalNum = countLottoTotalNum("欲ばり");
            int nbgTotalNum = (needTotalNum + greedTotalNum);

            // 参加状況表示
            ranParticipateNumLabel.Text = ranParticipateNum.ToString() + "回/" + ranTotalNum.ToString() + "回";
            // Need and greed are both measured against the combined need-plus-greed total. For
            // example, 3 need and 2 greed out of 8 give 37.5%, 25.0% and 62.5% for the combined
            // figure.
            needParticipateNumLabel.Text = needParticipateNum.ToString() + "回/" + nbgTotalNum.ToString() + "回";
            greedParticipateNumLabel.Text = greedParticipateNum.ToString() + "回/" + nbgTotalNum.ToString() + "回";
            nbgParticipateNumLabel.Text = nbgParticipateNum.ToString() + "回/" + nbgTotalNum.ToString() + "回";
            // A zero denominator shows "- %" instead of dividing. A double division by zero would
            // otherwise produce NaN or infinity text.
            if (ranTotalNum != 0)
            {
                ranParticipateRateLabel.Text = ((double)100*ranParticipateNum / ranTotalNum).ToString("0.0") + "%";
            }
            else
            {
                ranParticipateRateLabel.Text = "- %";
            }
            if (nbgTotalNum != 0)
            {
                needParticipateRateLabel.Text = ((double)100*needParticipateNum / nbgTotalNum).ToString("0.0") + "%";
            }
            else
            {
                needParticipateRateLabel.Text = "- %";
            }
            if (nbgTotalNum != 0)
            {
                greedParticipateRateLabel.Text = ((double)100*greedParticipateNum / nbgTotalNum).ToString("0.0") + "%";
            }
            else
            {
                greedParticipateRateLabel.Text = "- %";
            }
            if (nbgTotalNum != 0)
            {
                nbgParticipateRateLabel.Text = ((double)100 * nbgParticipateNum / nbgTotalNum).ToString("0.0") + "%";
            }
            else
            {
                nbgParticipateRateLabel.Text = "- %";
            }

            // 勝利状況記入
            int ranWinNum = countLottoWinNum("/ran", characterName);
            int needWinNum = countLottoWinNum("必要", characterName);
            int greedWinNum = countLottoWinNum("欲ばり", characterName);
            // Counts need or greed grid rows for this character whose roll cell holds "-".
            int byeWinNum = countLottoByeWinNum(characterName);
            // Unlike the participation counts, these lotto counts skip rows whose roll is 0, and
            // they serve as the denominators of the win rates.
            int ranLottoNum = countLottoNBGParticipate("/ran", characterName);
            int needLottoNum = countLottoNBGParticipate("必要", characterName);
            int greedLottoNum = countLottoNBGParticipate("欲ばり", characterName);

            // 勝利状況表示
            ranWinNumLabel.Text = ranWinNum.ToString() + "回/" + ranLottoNum.ToString() + "回";
            needWinNumLabel.Text = needWinNum.ToString() + "回/" + needLottoNum.ToString() + "回";
            greedWinNumLabel.Text = greedWinNum.ToString() + "回/" + greedLottoNum.ToString() + "回";
            // The "-" roll wins are measured against every need or greed participation from the
            // first block, including rows with roll 0.
            byeWinNumLabel.Text = byeWinNum.ToString() + "回/" + nbgParticipateNum.ToString() + "回";
            if (ranLottoNum != 0)
            {
                ranWinRateLabel.Text = ((double)100*ranWinNum / ranLottoNum).ToString("0.0") + "%";
            }
            else
            {
                ranWinRateLabel.Text = "- %";
            }
            if (needLottoNum != 0)
            {
                needWinRateLabel.Text = ((double)100*needWinNum / needLottoNum).ToString("0.0") + "%";
            }
            else
            {
                needWinRateLabel.Text = "- %";
            }
            if (greedLottoNum != 0)
            {
                greedWinRateLabel.Text = ((double)100*greedWinNum / greedLottoNum).ToString("0.0") + "%";
            }
            else
            {
                greedWinRateLabel.Text = "- %";
            }
            if (nbgParticipateNum != 0)
            {
                nbgWinRateLabel.Text = ((double)100 * byeWinNum / nbgParticipateNum).ToString("0.0") + "%";
            }
            else
            {
                nbgWinRateLabel.Text = "- %";
            }

            // ダイスロール平均
            double ranDiceAve = getLottoDiceAverage("/ran", characterName);
            double needDiceAve = getLottoDiceAverage("必要", characterName);
            double greedDiceAve = getLottoDiceAverage("欲ばり", characterName);
            double nbgDiceAve = getNBGLottoDiceAverage(characterName);

            // The combined need-plus-greed count is the sum of the two roll-filtered lotto counts.
            ranNumLabel.Text = ranLottoNum + "回";
            needNumLabel.Text = needLottoNum + "回";
            greedNumLabel.Text = greedLottoNum + "回";
            nbgNumLabel.Text = (needLottoNum + greedLottoNum).ToString() + "回";

            // An average of 0 is treated as no data. getLottoDiceAverage returns 0 when there are
            // no qualifying rolls, so "-" is shown.
            if (ranDiceAve != 0)
            {
                ranAverageLabel.Text = ranDiceAve.ToString("0.0");
            }
            else
            {
                ranAverageLabel.Text = "-";
            }
            if (needDiceAve != 0)
            {
                needAverageLabel.Text = needDiceAve.ToString("0.0");
            }
            else
            {
                needAverageLabel.Text = "-";
            }
            if (greedDiceAve != 0)
            {
                greedAverageLabel.Text = greedDiceAve.ToString("0.0");
            }
            else
            {
                greedAverageLabel.Text = "-";
            }
            if (nbgDiceAve != 0)
            {
                nbgAverageLabel.Text = nbgDiceAve.ToString("0.0");
            }
            else
            {
                nbgAverageLabel.Text = "-";
            }

        }

        // type : /ran,必要,欲ばり
        // 指定した キャラクター名、ルートタイプ の 戦利品ダイスロール参加回数
        private int countLottoParticipateNum(string type, string characterName)
        {
            // Joins on an anonymous type of date-time and item ID, and anonymous types compare by
            // their property values. A lotto row is counted once for each grid row with the same
            // pair. Each grid row's date cell must hold a DateTime for the unboxing cast to work.
            var q =
                from lottoRow in eQ2LootManagerDBDataSet.LottoData.AsEnumerable()
                join DataGridViewRow lootRow in lootDataGridView.Rows
                    on new { a = lottoRow.Field<DateTime>("dateTime"),
                             b = lottoRow.Field<string>("itemID") }
                        equals new { a = (DateTime)lootRow.Cells["dateTimeDataGridViewTextBoxColumn"].Value,
                                     b = (string)lootRow.Cells["itemIDDataGridViewTextBoxColumn"].Value}
                where lottoRow.Field<string>("characterName") == characterName && 
                       lottoRow.Field<string>("nbg") == type
                select lottoRow;

            return q.Count();
        }

        // 指定したルートタイプのルート総発生回数
        private int countLottoTotalNum(string type)
        {
            // Counts grid rows only. A null pattern cell casts to null and never equals type.
            var query =
                from row in lootDataGridView.Rows.Cast<DataGridViewRow>()
                where (string)row.Cells["lootPatternDataGridViewTextBoxColumn"].Value == type
                select row;

            return query.Count();
        }

        //  type : /ran、必要、欲ばり 、 キャラクター名
        //  戦利品獲得回数を返す。
        private int countLottoWinNum(string type, string characterName)
        {
            // A row counts as a win when the roll cell is anything but "-". A null roll cell also
            // passes this test.
            var query =
                from row in lootDataGridView.Rows.Cast<DataGridViewRow>()
                where (string)row.Cells["characterNameDataGridViewTextBoxColumn"].Value == characterName &&
                      (string)row.Cells["lootPatternDataGridViewTextBoxColumn"].Value == type &&
                      (string)row.Cells["rollDataGridViewTextBoxColumn"].Value != "-"
                select row;

            return query.Count() ;
        }

        private int countLottoByeWinNum(string characterName)
        {
            // Selects the need or greed rows won with "-" in the roll cell, the complement of the
            // win test in countLottoWinNum.
            var query =
                from row in lootDataGridView.Rows.Cast<DataGridViewRow>()
                where (string)row.Cells["characterNameDataGridViewTextBoxColumn"].Value == characterName &&
                      (((string)row.Cells["lootPatternDataGridViewTextBoxColumn"].Value == "必要") ||
                      ((string)row.Cells["lootPatternDataGridViewTextBoxColumn"].Value == "欲ばり")) &&
                      ((string)row.Cells["rollDataGridViewTextBoxColumn"].Value == "-")
                select row;

            return query.Count();
        }

        // type : /ran,必要,欲ばり , キャラクター名
        // typeに一致するキャラクター名のダイスを振った回数を返す
        private int countLottoNBGParticipate(string type, string characterName)
        {
            // Same join as countLottoParticipateNum, with rows whose roll is 0 also excluded.
            // Field<int> on the roll column requires a non-null value.
            var q =
                from lottoRow in eQ2LootManagerDBDataSet.LottoData.AsEnumerable()
                join DataGridViewRow lootRow in lootDataGridView.Rows
                    on new { a = lottoRow.Field<DateTime>("dateTime"),
                             b = lottoRow.Field<string>("itemID") }
                        equals new { a = (DateTime)lootRow.Cells["dateTimeDataGridViewTextBoxColumn"].Value,
                                     b = (string)lootRow.Cells["itemIDDataGridViewTextBoxColumn"].Value}
                where lottoRow.Field<string>("characterName") == characterName && 
                       lottoRow.Field<string>("nbg") == type &&
                       lottoRow.Field<int>("roll") != 0
                select lottoRow;

            return q.Count();
        }

        // type : /ran,必要,欲ばり
        // キャラクター名
        // データベースからのLotto結果のダイス平均を返す
        private double getLottoDiceAverage( string type, string characterName)
        {
            int rowCount;
            // The join is first run only to count. Enumerable.Average throws on an empty sequence,
            // so the average is taken only when this count is above zero.
            rowCount = (from lottoRow in eQ2LootManagerDBDataSet.LottoData.AsEnumerable()
                        join DataGridViewRow lootRow in lootDataGridView.Rows
                            on new { a = lottoRow.Field<DateTime>("dateTime"),
                                     b = lottoRow.Field<string>("itemID") }
                                equals new { a = (DateTime)lootRow.Cells["dateTimeDataGridViewTextBoxColumn"].Value,
                                             b = (string)lootRow.Cells["itemIDDataGridViewTextBoxColumn"].Value}
                        where lottoRow.Field<string>("characterName") == characterName &&
                               lottoRow.Field<string>("nbg") == type &&
                               lottoRow.Field<int>("roll") != 0
                        select lottoRow).Count();

            if (rowCount > 0)
            {
                // Averages the int rolls as a double. For example, rolls of 40, 85 and 60 give
                // 61.666…, which the caller formats as "61.7".
                return (from lottoRow in eQ2LootManagerDBDataSet.LottoData.AsEnumerable()
                            join DataGridViewRow lootRow in lootDataGridView.Rows
                                on new { a = lottoRow.Field<DateTime>("dateTime"),
                                         b = lottoRow.Field<string>("itemID") }
                                    equals new { a = (DateTime)lootRow.Cells["dateTimeDataGridViewTextBoxColumn"].Value,
                                                 b = (string)lootRow.Cells["itemIDDataGridViewTextBoxColumn"].Value}
                            where lottoRow.Field<string>("characterName") == characterName &&
                                   lottoRow.Field<string>("nbg") == type &&
                                   lottoRow.Field<int>("roll") != 0
                            select lottoRow.Field<int>("roll")).Average();
            }
            else
            {
                // 0 stands for no qualifying rolls, and setPersonalStatistics shows it as "-".
                return 0;
            }
        }

    }// class Form1

} // namespace EQ2LootManager
