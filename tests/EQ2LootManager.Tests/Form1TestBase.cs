/*
 * Shared base for tests that go through the real Form1. Every derived class joins the "Database"
 * collection, so xUnit runs them one after another. This matters because they share the
 * process-wide DataDirectory and Settings.Default. The constructor prepares a new temporary
 * folder, database and default settings for each test. Derived constructors then change settings
 * before showForm builds the window. Helpers reach Form1's non-public members by reflection.
 * whenDialogOpens answers modal windows from a WinForms timer, because ShowDialog keeps the
 * calling test inside the dialog's own message loop.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using EQ2LootManager;
using EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters;
using EQ2LootManager.Properties;
using Xunit;

/// <summary>
/// Form1 を通すテストの土台です。
/// 一時フォルダを DataDirectory にしてデータベースを作り (DatabaseSchema.createDatabasesIfMissing)、
/// 設定をすべて既定値に戻して (ルートの「のみ」の2つと初回のお知らせは切る)、
/// ルートとダイスをプログラム自身のコード (LootItemData.setDataToDB, WatchDiceLog.setDataToDB) で入れ、
/// プログラムと同じく new Form1() を作って表示し、private なメソッドやハンドラを名前で呼びます。
/// Dispose で窓を捨て、DataDirectory を戻してフォルダを消します。
/// </summary>
[Collection("Database")]
public abstract class Form1TestBase : IDisposable
{
    /// <summary>DataDirectory にした一時フォルダ</summary>
    protected readonly string directory = Path.Combine(Path.GetTempPath(), "eq2form-" + Guid.NewGuid().ToString("N"));

    /// <summary>showForm() で作った窓</summary>
    protected Form1 form;

    /// <summary>
    /// Shared by addLoot and addDice, so row ids and line numbers never repeat within one test.
    /// </summary>
    private int row = 0;

    protected Form1TestBase()
    {
        Directory.CreateDirectory(directory);
        // Mono のファイルダイアログは、前に開いたフォルダ (~/.mono/mwf_config) が消えていると Desktop を開き、
        // それも無いとメッセージボックスを出して止まるので、Desktop を用意しておく
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        // A |DataDirectory| token in connection strings resolves to this value, so every table
        // adapter uses the temporary folder.
        AppDomain.CurrentDomain.SetData("DataDirectory", directory);
        // This must follow SetData, or the databases would be created in the normal data folder.
        DatabaseSchema.createDatabasesIfMissing();
        resetSettings();
    }

    /// <summary>
    /// ユーザー設定をすべて既定値にし、FirstLoad だけ変える (お知らせの窓を出さない)。
    /// </summary>
    protected static void resetSettings()
    {
        foreach (SettingsProperty property in Settings.Default.Properties)
        {
            // Only user-scoped settings are reset. Application-scoped ones keep their values.
            if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
            {
                // A new SettingsPropertyValue built from the property gives that property's
                // default value.
                Settings.Default[property.Name] = new SettingsPropertyValue(property).PropertyValue;
            }
        }
        Settings.Default.FirstLoad = false;
    }

    /// <summary>プログラムと同じく Form1 を作って表示する (Form1_Load が走る)。</summary>
    protected Form1 showForm()
    {
        form = new Form1();
        form.Show();
        // Pumps the messages that Show queued, including Load, so the grids are filled before the
        // test reads them.
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// ルートを1行入れる (LootItemData.setDataToDB)。itemID は "id-" + item、itemLink は \aITEM リンク。
    /// lootPattern は /ran、必要、欲ばり、クジ引き、クジなし など。roll が 0 なら "-" になる。
    /// </summary>
    protected void addLoot(DateTime at, string character, string item, string rank = "Treasure Chest",
        string lootPattern = "クジなし", int roll = 0, string place = "Antonica", string from = "a gnoll")
    {
        row++;
        // Worked example: the third call with item "Fang" gets id "3", link "\aITEM 3 2:Fang\/a"
        // and itemID "id-Fang". Rows with the same item name share an itemID, which addDice uses
        // to find its loot row.
        new LootItemData(row.ToString(), @"\aITEM " + row + " 2:" + item + @"\/a", item, place, "1.00, 2.00, 3.00", from, rank,
            character, "", at, "line " + row + " " + item, item, place, from, lootPattern, "eq2log_Aldo.txt", row, "", "id-" + item)
            .setDataToDB(new LootDataTableAdapter(), lootPattern, roll);
    }

    /// <summary>
    /// addLoot(at, ..., item, ...) の行に付くダイスを入れる (WatchDiceLog.setDataToDB)。
    /// rolls は (キャラクター, 種類 /ran・必要・欲ばり, 出目) の並び。出目 0 はダイスなしの参加。
    /// </summary>
    protected void addDice(DateTime at, string item, params Tuple<string, string, int>[] rolls)
    {
        WatchDiceLog diceLog = new WatchDiceLog();
        foreach (var roll in rolls)
        {
            row++;
            // Every roll is from 1 to 100 and is dated 10 seconds before at. Each one takes its
            // own row number.
            diceLog.add(new DiceLogData(roll.Item3, 1, 100, roll.Item1, at.AddSeconds(-10), row.ToString(), roll.Item2,
                "eq2log_Aldo.txt", row, "dice " + row));
        }
        diceLog.setDataToDB(new LottoDataTableAdapter(), at, "id-" + item);
    }

    /// <summary>form の private メソッドを名前で呼ぶ (ハンドラなら call("xxx_Click", null, EventArgs.Empty))。</summary>
    protected object call(string methodName, params object[] args)
    {
        // First matches by name and argument count only, so overloads with the same number of
        // parameters resolve to the first one found. No match throws.
        MethodInfo method = typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .First(m => m.Name == methodName && m.GetParameters().Length == args.Length);
        try
        {
            object result = method.Invoke(form, args);
            // Pumps messages the handler queued, such as selection or repaint work, before
            // returning.
            Application.DoEvents();
            return result;
        }
        catch (TargetInvocationException ex)
        {
            // The invocation wrapper is removed, so the test sees the handler's own exception with
            // its original stack.
            ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            throw;
        }
    }

    /// <summary>form の private フィールド (コントロールなど) を名前で取る。</summary>
    protected T field<T>(string fieldName)
    {
        // An unknown field name makes GetField return null, and the call then throws.
        return (T)typeof(Form1).GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>
    /// 次に開くモーダルの窓 (ShowDialog のダイアログ) を answer で答える。窓を開く操作の前に呼ぶ。
    /// answer の後もまだ開いていれば (answer が例外を出しても) 閉じるので、テストに窓は残らない。
    /// 続けて開く窓には、answer の中でもう一度呼ぶ (答えた窓は二度は選ばない)。
    /// </summary>
    protected void whenDialogOpens(Action<Form> answer)
    {
        // A WinForms timer ticks on the UI thread even while a modal loop runs, so it can reach
        // the dialog that is blocking the test.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Dialogs that were already answered are skipped, so a window still closing is not
            // picked twice. A nested call can then find the next window.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answeredDialogs.Contains(f));
            if (dialog == null)
            {
                return;
            }
            // The timer stops before answer runs, so a whenDialogOpens inside answer starts its
            // own timer while this one stays quiet.
            timer.Stop();
            timer.Dispose();
            answeredDialogs.Add(dialog);
            try
            {
                answer(dialog);
            }
            catch
            {
                // 答えられなかったときは閉じるだけ (テストの確認が失敗する)
            }
            finally
            {
                // Dialogs that answer left open are closed here, so one failed answer cannot block
                // the test forever.
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            }
        };
        timer.Start();
    }

    private readonly HashSet<Form> answeredDialogs = new HashSet<Form>();

    /// <summary>Mono のファイルダイアログ (保存・開く) にファイル名を入れて、保存 (開く) ボタンを押す。</summary>
    protected static void chooseFile(Form fileDialog, string path)
    {
        // The first combo box with DropDown style is taken as the file-name field.
        fileDialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        fileDialog.AcceptButton.PerformClick();
    }

    /// <summary>グリッドに表示されている行の、列 columnName の値 (文字列)。</summary>
    protected static List<string> cells(DataGridView grid, string columnName)
    {
        // Convert.ToString turns null or DBNull cells into an empty string.
        return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[columnName].Value)).ToList();
    }

    public virtual void Dispose()
    {
        if (form != null)
        {
            // The window is disposed before DataDirectory is cleared and the folder is deleted
            // with everything in it.
            form.Dispose();
        }
        AppDomain.CurrentDomain.SetData("DataDirectory", null);
        Directory.Delete(directory, true);
    }
}
