// Stand-in for the WMS server that TORRERIX's screens post to through frmXML; the real server
// can't be had. It answers every call of shared/WMS-CALLS.md over HTTP on 127.0.0.1, computing
// each answer from tables kept in memory: they are loaded at start from wms-seed.txt beside it
// and changed by the _P calls for as long as it runs. No database, no SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace WmsServer
{
    /// <summary>One row of a table: column name to value.</summary>
    public class Row : Dictionary<string, string>
    {
        public int Int(string column)
        {
            return int.Parse(this[column], CultureInfo.InvariantCulture);
        }

        public void Add(string column, int value)
        {
            this[column] = (Int(column) + value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The tables, loaded from the seed file: "[TABLE]", a line of column names, then
    /// one row a line, fields split by '|'. TODAY (or TODAY-n) stands for the date at load.</summary>
    public class WmsData
    {
        private readonly Dictionary<string, List<Row>> tables = new Dictionary<string, List<Row>>();
        private readonly Dictionary<string, string[]> columns = new Dictionary<string, string[]>();
        public readonly string Today;

        public WmsData(string seedPath, DateTime today)
        {
            Today = today.ToString("yyyyMMdd");
            string table = null;
            foreach (string raw in File.ReadAllLines(seedPath, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                if (line.StartsWith("["))
                {
                    table = line.Trim('[', ']');
                    tables[table] = new List<Row>();
                }
                else if (!columns.ContainsKey(table))
                {
                    columns[table] = line.Split('|');
                }
                else
                {
                    string[] values = line.Split('|');
                    Row row = new Row();
                    for (int i = 0; i < columns[table].Length; i++)
                    {
                        row[columns[table][i]] = i < values.Length ? Date(values[i].Trim(), today) : "";
                    }
                    tables[table].Add(row);
                }
            }
        }

        private static string Date(string value, DateTime today)
        {
            if (value == "TODAY") return today.ToString("yyyyMMdd");
            if (value.StartsWith("TODAY-")) return today.AddDays(-int.Parse(value.Substring(6))).ToString("yyyyMMdd");
            return value;
        }

        public List<Row> this[string table]
        {
            get { return tables[table]; }
        }

        /// <summary>Adds a row; columns not given are left empty.</summary>
        public Row Insert(string table, Row values)
        {
            Row row = new Row();
            foreach (string column in columns[table])
            {
                row[column] = values.ContainsKey(column) ? values[column] : "";
            }
            tables[table].Add(row);
            return row;
        }
    }

    /// <summary>Answers frmXML's requests: a body "...request=&lt;request&gt;..." in, XML out.</summary>
    public class Server
    {
        private readonly object gate = new object();
        private HttpListener listener;
        public WmsData Data;

        public Server(WmsData data)
        {
            Data = data;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18089;
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wms-seed.txt");
            Server server = new Server(new WmsData(seed, DateTime.Today));
            server.Start(port);
            Console.WriteLine("WMS stand-in on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes(Handle(body));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        public string Handle(string body)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            string sqlId;
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.LoadXml(body.Substring(body.IndexOf("request=") + "request=".Length));
                sqlId = xml.SelectSingleNode("request/sqlId").InnerText.Trim();
                foreach (XmlNode node in xml.SelectNodes("request/parameterList/parameter/*"))
                {
                    p[node.LocalName] = node.InnerText.Trim();
                }
            }
            catch (Exception ex)
            {
                return Failure("400", "요청을 읽을 수 없습니다.", ex.Message);
            }
            lock (gate)
            {
                Func<Dictionary<string, string>, string> call;
                if (!Calls.TryGetValue(sqlId, out call))
                {
                    return Failure("404", "알 수 없는 요청입니다.", sqlId);
                }
                return call(p);
            }
        }

        private Dictionary<string, Func<Dictionary<string, string>, string>> calls;

        private Dictionary<string, Func<Dictionary<string, string>, string>> Calls
        {
            get
            {
                if (calls == null)
                {
                    calls = new Dictionary<string, Func<Dictionary<string, string>, string>>
                    {
                        { "INB30101I00_S02", Inb30101S02 }, { "INB30101I00_S01", Inb30101S01 },
                        { "INB30101I00_P01", Inb30101P01 }, { "SRC30101S00_S01", Src30101S01 },
                        { "INB30101I00_P02", Inb30101P02 }, { "INB30101I00_S03", Inb30101S03 },
                        { "INB30201I00_S01", Inb30201S01 }, { "INB30201I00_P01", Inb30201P01 },
                        { "INB30201I00_P02", Inb30201P02 }, { "INB40301I00_S01", Inb40301S01 },
                        { "INB40301I00_P01", Inb40301P01 }, { "INB20401I00_S01", Inb20401S01 },
                        { "INB20401I00_P01", Inb20401P01 },
                        { "OUT30101I00_S02", Out30101S02 }, { "OUT30101I00_S01", Out30101S01 },
                        { "OUT30101I00_P01", Out30101P01 }, { "OUT30102S00_S01", Out30102S01 },
                        { "OUT20301I00_S01", Out20301S01 }, { "OUT20301I00_P01", Out20301P01 },
                        { "STK0101S01_CANON", Stk0101S01 }, { "STK0102P01_CANON", Stk0102P01 },
                        { "STK0103S01_CANON", Stk0103S01 },
                        { "SRC30201S00_S01", Src30201S01 }, { "STK30201I00_P01", Stk30201P01 },
                        { "STK30301I00_S01", Stk30301S01 }, { "STK30101I00_P01", Stk30101P01 },
                        { "STK40501I00_S02", Stk40501S02 }, { "STK40501I00_S03", Stk40501S03 },
                        { "STK40501I00_P01", Stk40501P01 },
                        { "STK70101I00_S01", Stk70101S01 }, { "STK70101I00_P01", Stk70101P01 },
                        { "SRC40401I00_S01", ItemsA }, { "SRC70101S00_S01", ItemsA }, { "SRC40101S00_S01", ItemsA },
                        { "SRC70401I00_P01", Src70401P01 }, { "SRC40501S00_P01", Src40501P01 },
                        { "SRC70301S00_S01", Src70301S01 },
                    };
                }
                return calls;
            }
        }

        #region replies

        private static string Failure(string code, string message, string detail)
        {
            return "<failure><code>" + code + "</code><message>MSG. " + message + "</message><detail>" + detail + "</detail></failure>";
        }

        /// <summary>A list: one Map a row, the fields in the order given; no rows: &lt;success/&gt;.</summary>
        private static string List(string[] fields, IEnumerable<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string[] row in rows)
            {
                sb.Append("<Map>");
                for (int i = 0; i < fields.Length; i++)
                {
                    sb.Append("<" + fields[i] + ">" + row[i] + "</" + fields[i] + ">");
                }
                sb.Append("</Map>");
            }
            return sb.Length == 0 ? "<success/>" : "<success><Collection>" + sb + "</Collection></success>";
        }

        /// <summary>A procedure's reply: one Map of O_MSG1, O_MSG2, ...</summary>
        private static string Proc(params string[] messages)
        {
            string[] fields = new string[messages.Length];
            for (int i = 0; i < fields.Length; i++) fields[i] = "O_MSG" + (i + 1);
            return List(fields, new[] { messages });
        }

        private static string Ok(string message = "정상 처리되었습니다.", string msg3 = "")
        {
            return Proc("OK", message, msg3);
        }

        private static string Ng(string message)
        {
            return Proc("NG", message, "");
        }

        #endregion

        #region data helpers

        private static string Get(Dictionary<string, string> p, string name)
        {
            string value;
            return p.TryGetValue(name, out value) ? value : "";
        }

        /// <summary>Rows of the center and customer sent (P_CENTER_CD / CENTER_CD, P_CUST_CD / CUST_CD).</summary>
        private IEnumerable<Row> Of(string table, Dictionary<string, string> p)
        {
            string center = Get(p, "P_CENTER_CD") + Get(p, "CENTER_CD");
            string cust = Get(p, "P_CUST_CD") + Get(p, "CUST_CD");
            return Data[table].Where(r => (center == "" || !r.ContainsKey("CENTER_CD") || r["CENTER_CD"] == center)
                                       && (cust == "" || !r.ContainsKey("CUST_CD") || r["CUST_CD"] == cust));
        }

        private Row Scope(Dictionary<string, string> p)
        {
            return new Row { { "CENTER_CD", Get(p, "P_CENTER_CD") + Get(p, "CENTER_CD") }, { "CUST_CD", Get(p, "P_CUST_CD") + Get(p, "CUST_CD") } };
        }

        private Row Item(Dictionary<string, string> p, string itemCd)
        {
            return Of("ITEM", p).FirstOrDefault(r => r["ITEM_CD"] == itemCd);
        }

        /// <summary>Items whose barcode or code is the one sent, by item code.</summary>
        private List<Row> ItemsByBarcode(Dictionary<string, string> p)
        {
            string barcode = Get(p, "P_BARCODE_ITEM");
            return Of("ITEM", p).Where(r => r["BARCODE"] == barcode || r["ITEM_CD"] == barcode)
                                .OrderBy(r => r["ITEM_CD"], StringComparer.Ordinal).ToList();
        }

        private bool LocExists(Dictionary<string, string> p, string loc)
        {
            return Of("LOC", p).Any(r => r["LOC_CD"] == loc);
        }

        private static int Avail(Row stock)
        {
            return stock.Int("QTY") - stock.Int("HOLD_QTY");
        }

        private static string Boxes(int qty, Row item)
        {
            int ea = item.Int("EA_PER_BOX");
            return (ea > 0 ? qty / ea : 0).ToString();
        }

        private static bool Qty(string text, out int qty)
        {
            return int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out qty) && qty > 0;
        }

        private List<Row> Stock(Dictionary<string, string> p, string loc, string itemCd)
        {
            return Of("STOCK", p).Where(r => (loc == null || r["LOC_CD"] == loc) && (itemCd == null || r["ITEM_CD"] == itemCd))
                                 .OrderBy(r => r["ITEM_CD"], StringComparer.Ordinal).ThenBy(r => r["MADE_DATE"]).ThenBy(r => r["LOC_CD"]).ToList();
        }

        private void AddStock(Dictionary<string, string> p, string loc, string itemCd, string madeDate, int qty)
        {
            Row row = Stock(p, loc, itemCd).FirstOrDefault(r => r["MADE_DATE"] == madeDate);
            if (row == null)
            {
                row = Scope(p);
                row["LOC_CD"] = loc;
                row["ITEM_CD"] = itemCd;
                row["MADE_DATE"] = madeDate;
                row["QTY"] = "0";
                row["HOLD_QTY"] = "0";
                row["SEQ"] = (Data["STOCK"].Select(r => r.Int("SEQ")).DefaultIfEmpty(0).Max() + 1).ToString();
                row = Data.Insert("STOCK", row);
            }
            row.Add("QTY", qty);
        }

        /// <summary>Takes qty of the item's available stock at loc (of one made date, or oldest first);
        /// returns the (made date, qty) taken, or null when there is not enough.</summary>
        private List<KeyValuePair<string, int>> TakeStock(Dictionary<string, string> p, string loc, string itemCd, string madeDate, int qty)
        {
            List<Row> rows = Stock(p, loc, itemCd).Where(r => madeDate == null || r["MADE_DATE"] == madeDate).ToList();
            if (rows.Sum(r => Avail(r)) < qty) return null;
            List<KeyValuePair<string, int>> taken = new List<KeyValuePair<string, int>>();
            foreach (Row row in rows)
            {
                int take = Math.Min(qty, Avail(row));
                if (take <= 0) continue;
                row.Add("QTY", -take);
                if (row.Int("QTY") == 0) Data["STOCK"].Remove(row);
                taken.Add(new KeyValuePair<string, int>(row["MADE_DATE"], take));
                qty -= take;
            }
            return taken;
        }

        private string NextNo(IEnumerable<Row> rows, string column, string prefix)
        {
            int next = rows.Select(r => int.Parse(r[column].Substring(prefix.Length))).DefaultIfEmpty(0).Max() + 1;
            return prefix + next.ToString("000");
        }

        #endregion

        #region Inbound

        private string Inb30101S02(Dictionary<string, string> p)
        {
            string text = Get(p, "P_SHOP_CD");
            return List(new[] { "SHOP_CD", "SHOP_NM" },
                        Of("SHOP", p).Where(r => r["SHOP_CD"].Contains(text) || r["SHOP_NM"].Contains(text))
                                     .Select(r => new[] { r["SHOP_CD"], r["SHOP_NM"] }));
        }

        private string Inb30101S01(Dictionary<string, string> p)
        {
            return List(new[] { "ORDER_NO" },
                        Of("INB_ORDER", p).Where(r => r["ORDER_DATE"] == Get(p, "P_ORDER_DATE") && r["SHOP_CD"] == Get(p, "P_SHOP_CD"))
                                          .Select(r => new[] { r["ORDER_NO"] }));
        }

        private string Inb30101P01(Dictionary<string, string> p)
        {
            if (!Of("SHOP", p).Any(r => r["SHOP_CD"] == Get(p, "P_SHOP_CD"))) return Ng("입고처가 존재하지 않습니다.");
            Row row = Scope(p);
            row["ORDER_DATE"] = Get(p, "P_ORDER_DATE");
            row["SHOP_CD"] = Get(p, "P_SHOP_CD");
            row["ORDER_NO"] = NextNo(Of("INB_ORDER", p).Where(r => r["ORDER_DATE"] == row["ORDER_DATE"]), "ORDER_NO", "");
            Data.Insert("INB_ORDER", row);
            return Ok("정상 처리되었습니다.", row["ORDER_NO"]);
        }

        private string Src30101S01(Dictionary<string, string> p)
        {
            return List(new[] { "ITEM_CD", "ITEM_NM" }, ItemsByBarcode(p).Select(r => new[] { r["ITEM_CD"], r["ITEM_NM"] }));
        }

        private string Inb30101P02(Dictionary<string, string> p)
        {
            int qty;
            if (!Of("INB_ORDER", p).Any(r => r["ORDER_DATE"] == Get(p, "P_ORDER_DATE") && r["ORDER_NO"] == Get(p, "P_ORDER_NO")))
                return Ng("작업번호가 존재하지 않습니다.");
            if (Item(p, Get(p, "P_ITEM_CD")) == null) return Ng("상품이 존재하지 않습니다.");
            if (!Qty(Get(p, "P_INB_QTY"), out qty)) return Ng("검수수량을 확인하십시오.");
            Row check = Scope(p);
            check["ORDER_DATE"] = Get(p, "P_ORDER_DATE");
            check["ORDER_NO"] = Get(p, "P_ORDER_NO");
            check["ITEM_CD"] = Get(p, "P_ITEM_CD");
            check["INB_QTY"] = qty.ToString();
            check["MADE_DATE"] = Get(p, "P_MADE_DATE");
            check["INBOUND_SEQ"] = (Data["PUTAWAY"].Select(r => r.Int("INBOUND_SEQ")).DefaultIfEmpty(0).Max() + 1).ToString();
            check["INB_DATE"] = check["ORDER_DATE"];
            check["LEFT_QTY"] = check["INB_QTY"];
            Data.Insert("INB_CHECK", check);
            Data.Insert("PUTAWAY", check);
            return Ok();
        }

        private string Inb30101S03(Dictionary<string, string> p)
        {
            return List(new[] { "ITEM_CD", "ITEM_NM", "INB_QTY", "MADE_DATE" },
                        Of("INB_CHECK", p).Where(r => r["ORDER_DATE"] == Get(p, "P_ORDER_DATE") && r["ORDER_NO"] == Get(p, "P_ORDER_NO"))
                                          .Select(r => new[] { r["ITEM_CD"], Item(p, r["ITEM_CD"])["ITEM_NM"], r["INB_QTY"], r["MADE_DATE"] }));
        }

        private string Inb30201S01(Dictionary<string, string> p)
        {
            return List(new[] { "TRANS_NO" },
                        Of("RET_ORDER", p).Where(r => r["TRANS_DATE"] == Get(p, "P_TRANS_DATE") && r["SNPER_CD"] == Get(p, "P_SNPER_CD"))
                                          .Select(r => new[] { r["TRANS_NO"] }));
        }

        private string Inb30201P01(Dictionary<string, string> p)
        {
            if (!Of("RETURNER", p).Any(r => r["SNPER_CD"] == Get(p, "P_SHOP_CD"))) return Ng("반품처가 존재하지 않습니다.");
            Row row = Scope(p);
            row["TRANS_DATE"] = Get(p, "P_ORDER_DATE");
            row["SNPER_CD"] = Get(p, "P_SHOP_CD");
            row["TRANS_NO"] = NextNo(Of("RET_ORDER", p).Where(r => r["TRANS_DATE"] == row["TRANS_DATE"]), "TRANS_NO", "R");
            Data.Insert("RET_ORDER", row);
            return Ok("정상 처리되었습니다.", row["TRANS_NO"]);
        }

        private string Inb30201P02(Dictionary<string, string> p)
        {
            int qty;
            if (!Of("RET_ORDER", p).Any(r => r["TRANS_DATE"] == Get(p, "P_TRANS_DATE") && r["TRANS_NO"] == Get(p, "P_TRANS_NO")))
                return Ng("작업번호가 존재하지 않습니다.");
            if (Item(p, Get(p, "P_ITEM_CD")) == null) return Ng("상품이 존재하지 않습니다.");
            if (!Qty(Get(p, "P_RET_QTY"), out qty)) return Ng("검수수량을 확인하십시오.");
            Row check = Scope(p);
            check["TRANS_DATE"] = Get(p, "P_TRANS_DATE");
            check["TRANS_NO"] = Get(p, "P_TRANS_NO");
            check["ITEM_CD"] = Get(p, "P_ITEM_CD");
            check["RET_QTY"] = qty.ToString();
            Data.Insert("RET_CHECK", check);
            return Ok();
        }

        private string Inb40301S01(Dictionary<string, string> p)
        {
            return List(new[] { "MADE_DATE", "ITEM_NM", "LEFT_QTY", "LOC_CD", "ITEM_CD", "INBOUND_SEQ" },
                        ItemsByBarcode(p).SelectMany(item => Of("PUTAWAY", p)
                            .Where(r => r["ITEM_CD"] == item["ITEM_CD"] && r.Int("LEFT_QTY") > 0)
                            .Select(r => new[] { r["MADE_DATE"], item["ITEM_NM"], r["LEFT_QTY"], item["LOC_CD"], r["ITEM_CD"], r["INBOUND_SEQ"] })));
        }

        private string Inb40301P01(Dictionary<string, string> p)
        {
            int qty;
            Row line = Of("PUTAWAY", p).FirstOrDefault(r => r["INBOUND_SEQ"] == Get(p, "P_INBOUND_SEQ"));
            if (line == null) return Ng("적치 대상이 존재하지 않습니다.");
            if (!LocExists(p, Get(p, "P_LOC_CD"))) return Ng("로케이션이 존재하지 않습니다.");
            if (!Qty(Get(p, "P_MOVE_QTY"), out qty) || qty > line.Int("LEFT_QTY")) return Ng("적치 가능 수량을 초과하였습니다.");
            AddStock(p, Get(p, "P_LOC_CD"), line["ITEM_CD"], line["MADE_DATE"], qty);
            line.Add("LEFT_QTY", -qty);
            return Ok();
        }

        private string Inb20401S01(Dictionary<string, string> p)
        {
            return List(new[] { "ITEM_LABEL_CD", "ITEM_CD", "ITEM_NM", "EA_PER_BOX", "MADE_DATE", "BOX_QTY", "EA_QTY" },
                        Of("LABEL", p).Where(r => r["ITEM_LABEL_CD"] == Get(p, "ITEM_LABEL_CD")).Select(r =>
                        {
                            Row item = Item(p, r["ITEM_CD"]);
                            return new[] { r["ITEM_LABEL_CD"], r["ITEM_CD"], item["ITEM_NM"], item["EA_PER_BOX"], r["MADE_DATE"], r["BOX_QTY"], r["EA_QTY"] };
                        }));
        }

        private string Inb20401P01(Dictionary<string, string> p)
        {
            Row label = Of("LABEL", p).FirstOrDefault(r => r["ITEM_LABEL_CD"] == Get(p, "P_ITEM_LABEL_NO"));
            if (label == null) return Ng("라벨이 존재하지 않습니다.");
            if (label["DONE_YN"] == "Y") return Ng("이미 재입고된 라벨입니다.");
            Row item = Item(p, label["ITEM_CD"]);
            AddStock(p, item["LOC_CD"], item["ITEM_CD"], label["MADE_DATE"], label.Int("BOX_QTY") * item.Int("EA_PER_BOX") + label.Int("EA_QTY"));
            label["DONE_YN"] = "Y";
            return Ok();
        }

        #endregion

        #region Outbound

        private static readonly string[] Kinds = { "전담", "택배", "직출", "수출" };

        private string Out30101S02(Dictionary<string, string> p)
        {
            return List(new[] { "DLV_CD", "DLV_NM" }, Of("DLV_TYPE", p).Select(r => new[] { r["DLV_CD"], r["DLV_NM"] }));
        }

        private string Kind(Dictionary<string, string> p, Row invoice)
        {
            Row type = Of("DLV_TYPE", p).FirstOrDefault(r => r["DLV_CD"] == invoice["DLV_CD"]);
            return type == null ? "" : type["KIND"];
        }

        /// <summary>"loaded/total" of the day's invoices of each kind.</summary>
        private string[] Counters(Dictionary<string, string> p, string date, params string[] kinds)
        {
            List<Row> invoices = Of("INVOICE", p).Where(r => r["TRANS_DATE"] == date).ToList();
            return kinds.Select(kind =>
            {
                List<Row> ofKind = invoices.Where(r => Kind(p, r) == kind).ToList();
                return ofKind.Count(r => r["LOAD_YN"] == "Y") + "/" + ofKind.Count;
            }).ToArray();
        }

        private string Out30101S01(Dictionary<string, string> p)
        {
            return List(new[] { "CNT_DEDICATED", "CNT_PARCEL", "CNT_DIRECT", "CNT_EXPORT" },
                        new[] { Counters(p, Get(p, "P_TRANS_DATE"), Kinds) });
        }

        /// <summary>Marks the day's invoice loaded, or says why not (null: done).</summary>
        private string Load(Dictionary<string, string> p, string date, Func<Row, bool> typeFits)
        {
            Row invoice = Of("INVOICE", p).FirstOrDefault(r => r["TRANS_DATE"] == date && r["INV_NO"] == Get(p, "P_INV_NO"));
            if (invoice == null) return "송장번호가 존재하지 않습니다.";
            if (invoice["LOAD_YN"] == "Y") return "이미 상차된 송장입니다.";
            if (!typeFits(invoice)) return "출고처구분이 다른 송장입니다.";
            invoice["LOAD_YN"] = "Y";
            return null;
        }

        private string Out30101P01(Dictionary<string, string> p)
        {
            string date = Get(p, "P_TRANS_DATE");
            string error = Load(p, date, r => r["DLV_CD"] == Get(p, "P_DLV_CENTER"));
            string[] counters = Counters(p, date, Kinds);
            return Proc(error == null ? "OK" : "NG", error ?? "정상 처리되었습니다.", "", counters[0], counters[1], counters[2], counters[3]);
        }

        private string Out30102S01(Dictionary<string, string> p)
        {
            return List(new[] { "INV_NO", "LOAD_YN" },
                        Of("INVOICE", p).Where(r => r["TRANS_DATE"] == Get(p, "P_TRANS_DATE") && Kind(p, r) == "전담")
                                        .Select(r => new[] { r["INV_NO"], r["LOAD_YN"] }));
        }

        private string Out20301S01(Dictionary<string, string> p)
        {
            return List(new[] { "CNT_PARCEL", "CNT_DIRECT" }, new[] { Counters(p, Data.Today, "택배", "직출") });
        }

        private string Out20301P01(Dictionary<string, string> p)
        {
            string kind = null;
            string error = Load(p, Data.Today, r => (kind = Kind(p, r)) == "택배" || kind == "직출");
            string[] counters = Counters(p, Data.Today, "택배", "직출");
            if (error != null) return Proc("NG", error, counters[0], counters[1], "NG");
            // O_MSG5 is a notice flag: END once every invoice of that kind is loaded.
            string[] done = Counters(p, Data.Today, kind);
            string[] parts = done[0].Split('/');
            if (parts[0] == parts[1]) return Proc("OK", kind + " 상차가 모두 완료되었습니다.", counters[0], counters[1], "END");
            return Proc("OK", "정상 처리되었습니다.", counters[0], counters[1], "OK");
        }

        #endregion

        #region Stock

        private IEnumerable<Row> RouteLines(Dictionary<string, string> p, string routeId)
        {
            return Of("ROUTE", p).Where(r => r["REQ_DT"] == Get(p, "P_REQ_DT") && r["ROUTE_ID"] == routeId)
                                 .OrderBy(r => r["ORDER_NO_CUST"], StringComparer.Ordinal).ThenBy(r => r.Int("NO"));
        }

        private string Stk0101S01(Dictionary<string, string> p)
        {
            return List(new[] { "NO", "ITEM_CD", "RATIO_QTY", "ITEM_NM", "ROUTE_ID", "ORDER_NO_CUST", "ACPER_NM", "DG_ID", "INV_NO", "SCAN_QTY", "ENTRY_QTY" },
                        RouteLines(p, Get(p, "P_ROUTE_ID")).Where(r => r["ORDER_NO_CUST"] == Get(p, "P_ORDER_NO"))
                            .Select(r => new[] { r["NO"], r["ITEM_CD"], r["RATIO_QTY"], Item(p, r["ITEM_CD"])["ITEM_NM"], r["ROUTE_ID"], r["ORDER_NO_CUST"], r["ACPER_NM"], r["DG_ID"], r["INV_NO"], r["SCAN_QTY"], r["ENTRY_QTY"] }));
        }

        private string Stk0102P01(Dictionary<string, string> p)
        {
            List<Row> lines = RouteLines(p, Get(p, "P_ROUTE_TRIP"))
                .Where(r => r["DG_ID"] == Get(p, "P_DG_ID") && r["ORDER_NO_CUST"] == Get(p, "P_CUST_ORDER_NO")).ToList();
            if (lines.Count == 0) return Ng("주문이 존재하지 않습니다.");
            if (Of("SERIAL", p).Any(r => r["SERIAL_NO"] == Get(p, "P_SERIAL_NO"))) return Ng("이미 등록된 기번입니다.");
            string itemCd = Get(p, "P_ITEM_CD");
            Row line = itemCd == "" ? lines.FirstOrDefault(r => r.Int("SCAN_QTY") < r.Int("RATIO_QTY"))
                                    : lines.FirstOrDefault(r => r["ITEM_CD"] == itemCd);
            if (line == null && itemCd != "") return Ng("주문에 없는 상품입니다.");
            if (line == null || line.Int("SCAN_QTY") >= line.Int("RATIO_QTY")) return Ng("기번 등록이 완료된 상품입니다.");
            Row serial = Scope(p);
            serial["REQ_DT"] = line["REQ_DT"];
            serial["DG_ID"] = line["DG_ID"];
            serial["ITEM_CD"] = line["ITEM_CD"];
            serial["SERIAL_NO"] = Get(p, "P_SERIAL_NO");
            Data.Insert("SERIAL", serial);
            line.Add("SCAN_QTY", 1);
            return Ok();
        }

        private string Stk0103S01(Dictionary<string, string> p)
        {
            string scanYn = Get(p, "P_SCAN_YN");
            return List(new[] { "ORDER_NO_CUST", "STATUS", "ITEM_GRP", "ITEM_CD", "ITEM_NM", "RATIO_QTY", "SCAN_QTY", "ACPER_NM", "DG_ID", "INV_NO", "NOT_DONE_YN" },
                        RouteLines(p, Get(p, "P_ROUTE_ID")).Select(r =>
                        {
                            bool done = r.Int("SCAN_QTY") >= r.Int("RATIO_QTY");
                            return new[] { r["ORDER_NO_CUST"], done ? "완료" : "미완료", r["ITEM_GRP"], r["ITEM_CD"], Item(p, r["ITEM_CD"])["ITEM_NM"],
                                           r["RATIO_QTY"], r["SCAN_QTY"], r["ACPER_NM"], r["DG_ID"], r["INV_NO"], done ? "N" : "Y" };
                        }).Where(r => scanYn == "ALL" || (scanYn == "Y") == (r[10] == "N")));
        }

        private string Src30201S01(Dictionary<string, string> p)
        {
            return List(new[] { "ITEM_CD", "ITEM_NM", "EA_PER_BOX", "MADE_DATE", "QTY", "AVAIL_QTY", "BOX_QTY" },
                        Stock(p, Get(p, "LOC_CD"), null).Select(r =>
                        {
                            Row item = Item(p, r["ITEM_CD"]);
                            return new[] { r["ITEM_CD"], item["ITEM_NM"], item["EA_PER_BOX"], r["MADE_DATE"], r["QTY"], Avail(r).ToString(), Boxes(r.Int("QTY"), item) };
                        }));
        }

        private string Stk30201P01(Dictionary<string, string> p)
        {
            string from = Get(p, "P_LOC_CD"), to = Get(p, "P_MOVE_LOC_CD");
            List<Row> rows = Stock(p, from, null);
            if (rows.Count == 0) return Ng("이동할 재고가 없습니다.");
            if (!LocExists(p, to)) return Ng("로케이션이 존재하지 않습니다.");
            if (from == to) return Ng("같은 로케이션으로 이동할 수 없습니다.");
            foreach (Row row in rows)
            {
                Data["STOCK"].Remove(row);
                AddStock(p, to, row["ITEM_CD"], row["MADE_DATE"], row.Int("QTY"));
            }
            return Ok();
        }

        private string Stk30301S01(Dictionary<string, string> p)
        {
            return List(new[] { "MADE_DATE", "ITEM_CD", "EA_QTY", "ITEM_NM", "LINE_NO", "TRANS_NO" },
                        Of("REPL", p).Where(r => r["TRANS_DATE"] == Get(p, "P_TRANS_DATE") && r["LOC_CD"] == Get(p, "P_LOC_CD") && r["DONE_YN"] != "Y"
                                              && (Get(p, "P_TRANS_NO") == "" || r["TRANS_NO"] == Get(p, "P_TRANS_NO")))
                                     .OrderBy(r => r["ITEM_CD"], StringComparer.Ordinal)
                                     .Select(r => new[] { r["MADE_DATE"], r["ITEM_CD"], r["EA_QTY"], Item(p, r["ITEM_CD"])["ITEM_NM"], r["LINE_NO"], r["TRANS_NO"] }));
        }

        private string Stk30101P01(Dictionary<string, string> p)
        {
            Row line = Of("REPL", p).FirstOrDefault(r => r["TRANS_DATE"] == Get(p, "P_TRANS_DATE") && r["TRANS_NO"] == Get(p, "P_TRANS_NO") && r["LINE_NO"] == Get(p, "P_LINE_NO"));
            if (line == null) return Ng("보충 내역이 존재하지 않습니다.");
            if (line["DONE_YN"] == "Y") return Ng("이미 보충된 내역입니다.");
            int qty;
            if (!Qty(Get(p, "P_MOVE_QTY"), out qty) || qty > line.Int("EA_QTY")) return Ng("수량을 확인하십시오.");
            Row item = Item(p, line["ITEM_CD"]);
            if (TakeStock(p, line["LOC_CD"], line["ITEM_CD"], line["MADE_DATE"], qty) == null) return Ng("재고가 부족합니다.");
            AddStock(p, item["LOC_CD_INB"], line["ITEM_CD"], line["MADE_DATE"], qty);
            // What is not booked stays on the line for a later replenishment.
            line.Add("EA_QTY", -qty);
            if (line.Int("EA_QTY") == 0) line["DONE_YN"] = "Y";
            return Ok();
        }

        private string Stk40501S02(Dictionary<string, string> p)
        {
            return List(new[] { "ITEM_CD", "ITEM_NM" },
                        Of("ITEM", p).Where(r => r["LOC_CD_INB"] == Get(p, "P_LOC_CD")).Select(r => new[] { r["ITEM_CD"], r["ITEM_NM"] }));
        }

        private string Stk40501S03(Dictionary<string, string> p)
        {
            Row item = Item(p, Get(p, "P_ITEM_CD"));
            if (item == null) return List(new string[0], new string[0][]);
            return List(new[] { "LOC_CD", "MADE_DATE", "AVAIL_QTY", "ITEM_CD", "ITEM_NM", "SEQ" },
                        Stock(p, null, item["ITEM_CD"]).Where(r => r["LOC_CD"] != item["LOC_CD_INB"] && Avail(r) > 0).Select(r => new[]
                        {
                            r["LOC_CD"], DateTime.ParseExact(r["MADE_DATE"], "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture),
                            Avail(r).ToString(), r["ITEM_CD"], item["ITEM_NM"], r["SEQ"]
                        }));
        }

        private string Stk40501P01(Dictionary<string, string> p)
        {
            int qty;
            Row item = Item(p, Get(p, "P_ITEM_CD"));
            if (item == null) return Ng("상품이 존재하지 않습니다.");
            if (!Qty(Get(p, "P_MOVE_QTY"), out qty)) return Ng("수량을 확인하십시오.");
            if (TakeStock(p, Get(p, "P_LOC_CD_FROM"), item["ITEM_CD"], Get(p, "P_TRANS_DATE"), qty) == null) return Ng("재고가 부족합니다.");
            AddStock(p, item["LOC_CD_INB"], item["ITEM_CD"], Get(p, "P_TRANS_DATE"), qty);
            return Ok("정상 처리되었습니다.", item["LOC_CD_INB"]);
        }

        private string Stk70101S01(Dictionary<string, string> p)
        {
            string from = Get(p, "P_FROM_LOC_CD");
            return List(new[] { "ITEM_CD", "AVAIL_QTY", "LOC_CD", "ITEM_NM", "BARCODE" },
                        ItemsByBarcode(p).Select(item => new[]
                        {
                            item["ITEM_CD"], Stock(p, from == "" ? null : from, item["ITEM_CD"]).Sum(r => Avail(r)).ToString(),
                            item["LOC_CD"], item["ITEM_NM"], item["BARCODE"]
                        }));
        }

        private string Stk70101P01(Dictionary<string, string> p)
        {
            int qty;
            string from = Get(p, "P_LOC_CD_FROM"), to = Get(p, "P_LOC_CD_TO");
            if (!LocExists(p, from) || !LocExists(p, to)) return Ng("로케이션이 존재하지 않습니다.");
            if (!Qty(Get(p, "P_MOVE_QTY"), out qty)) return Ng("수량을 확인하십시오.");
            List<KeyValuePair<string, int>> taken = TakeStock(p, from, Get(p, "P_ITEM_CD"), null, qty);
            if (taken == null) return Ng("재고가 부족합니다.");
            foreach (KeyValuePair<string, int> part in taken)
            {
                AddStock(p, to, Get(p, "P_ITEM_CD"), part.Key, part.Value);
            }
            return Ok();
        }

        #endregion

        #region Item look-ups

        private string ItemsA(Dictionary<string, string> p)
        {
            return List(new[] { "ITEM_CD", "ITEM_NM", "EA_PER_BOX", "PACKING_TYPE", "LOC_CD", "LOC_CD_INB", "LIMIT_QTY" },
                        ItemsByBarcode(p).Select(r => new[] { r["ITEM_CD"], r["ITEM_NM"], r["EA_PER_BOX"], r["PACKING_TYPE"], r["LOC_CD"], r["LOC_CD_INB"], r["LIMIT_QTY"] }));
        }

        private string Src70401P01(Dictionary<string, string> p)
        {
            int limit;
            Row item = Item(p, Get(p, "P_ITEM_CD"));
            if (item == null) return Ng("상품이 존재하지 않습니다.");
            if (!LocExists(p, Get(p, "P_LOC_CD")) || !LocExists(p, Get(p, "P_LOC_CD_INB"))) return Ng("로케이션이 존재하지 않습니다.");
            if (!int.TryParse(Get(p, "P_LIMIT_QTY"), NumberStyles.None, CultureInfo.InvariantCulture, out limit)) return Ng("수량을 확인하십시오.");
            item["PACKING_TYPE"] = Get(p, "P_PACKING_TYPE");
            item["LOC_CD"] = Get(p, "P_LOC_CD");
            item["LOC_CD_INB"] = Get(p, "P_LOC_CD_INB");
            item["LIMIT_QTY"] = limit.ToString();
            return Ok();
        }

        private string Src40501P01(Dictionary<string, string> p)
        {
            List<Row> rows = Stock(p, Get(p, "P_LOC_CD"), Get(p, "P_ITEM_CD"));
            return Ok(rows.Count == 0 ? Get(p, "P_LOC_CD") + " 재고 없음"
                                      : Get(p, "P_LOC_CD") + " 재고 " + rows.Sum(r => r.Int("QTY")) + " EA (가용 " + rows.Sum(r => Avail(r)) + ")");
        }

        private string Src70301S01(Dictionary<string, string> p)
        {
            return List(new[] { "LOC_CD", "MADE_DATE", "AVAIL_QTY", "QTY", "EA_PER_BOX", "BOX_QTY", "ITEM_CD", "ITEM_NM" },
                        ItemsByBarcode(p).SelectMany(item => Stock(p, null, item["ITEM_CD"]).Select(r => new[]
                        {
                            r["LOC_CD"], r["MADE_DATE"], Avail(r).ToString(), r["QTY"], item["EA_PER_BOX"], Boxes(r.Int("QTY"), item), item["ITEM_CD"], item["ITEM_NM"]
                        })));
        }

        #endregion
    }
}
