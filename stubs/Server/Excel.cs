// Stands in for the ResourceServer's spreadsheet work: reads the sheets of an uploaded .xlsx (for custom informs) and
// writes the .xlsx downloads (reply lists, gathered data), in the plain SpreadsheetML that any spreadsheet program opens.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace Server
{
    public static class Excel
    {
        static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        static readonly XNamespace Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        static readonly XNamespace PkgRel = "http://schemas.openxmlformats.org/package/2006/relationships";

        static XDocument Part(ZipArchive zip, string name)
        {
            var entry = zip.GetEntry(name);
            if (entry == null) return null;
            using var s = entry.Open();
            return XDocument.Load(s);
        }

        /// <summary>The sheets of a workbook by name, each as rows of cell texts (column A first); null when it is no workbook.</summary>
        public static Dictionary<string, List<List<string>>> Read(byte[] file)
        {
            try
            {
                using var zip = new ZipArchive(new MemoryStream(file), ZipArchiveMode.Read);
                var strings = Part(zip, "xl/sharedStrings.xml")?.Root.Elements(Main + "si").Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value))).ToList() ?? new List<string>();
                var rels = Part(zip, "xl/_rels/workbook.xml.rels").Root.Elements(PkgRel + "Relationship").ToDictionary(x => (string)x.Attribute("Id"), x => (string)x.Attribute("Target"));
                var sheets = new Dictionary<string, List<List<string>>>();
                foreach (var sheet in Part(zip, "xl/workbook.xml").Root.Descendants(Main + "sheet"))
                {
                    var target = rels[(string)sheet.Attribute(Rel + "id")].TrimStart('/');
                    var doc = Part(zip, target.StartsWith("xl/") ? target : "xl/" + target);
                    var rows = new List<List<string>>();
                    foreach (var row in doc.Descendants(Main + "row"))
                    {
                        int index = (int?)row.Attribute("r") ?? rows.Count + 1;
                        while (rows.Count < index) rows.Add(new List<string>());
                        var cells = rows[index - 1];
                        foreach (var c in row.Elements(Main + "c"))
                        {
                            var col = ((string)c.Attribute("r") ?? "").TakeWhile(char.IsLetter).Aggregate(0, (n, ch) => n * 26 + char.ToUpperInvariant(ch) - 'A' + 1) - 1;
                            if (col < 0) col = cells.Count;
                            var type = (string)c.Attribute("t");
                            var v = (string)c.Element(Main + "v");
                            var text = type == "s" && int.TryParse(v, out var si) && si < strings.Count ? strings[si] :
                                       type == "inlineStr" ? string.Concat(c.Descendants(Main + "t").Select(t => t.Value)) : v ?? "";
                            while (cells.Count <= col) cells.Add("");
                            cells[col] = text;
                        }
                    }
                    sheets[(string)sheet.Attribute("name")] = rows;
                }
                return sheets;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>One sheet of an uploaded workbook (fileUrl, tableName), or null.</summary>
        public static List<List<string>> Sheet(Req r) => r.Db.Files.TryGetValue(r["fileUrl"] ?? "", out var f) && Read(f) is var book && book != null &&
            book.TryGetValue(r["tableName"] ?? "", out var rows) ? rows : null;

        public static string Cell(List<string> row, int col) => col >= 0 && col < row.Count ? row[col] : "";

        /// <summary>A one-sheet workbook of the rows given (the first row the header).</summary>
        public static byte[] Write(string sheetName, IEnumerable<IEnumerable<string>> rows)
        {
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                void Add(string name, string xml)
                {
                    using var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false));
                    w.Write(xml);
                }
                Add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add("_rels/.rels", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"{PkgRel}\"><Relationship Id=\"rId1\" " +
                    "Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add("xl/workbook.xml", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"{Main}\" xmlns:r=\"{Rel}\"><sheets>" +
                    $"<sheet name=\"{WebUtility.HtmlEncode(sheetName)}\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add("xl/_rels/workbook.xml.rels", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"{PkgRel}\"><Relationship Id=\"rId1\" " +
                    "Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                var data = new XElement(Main + "sheetData", rows.Select((row, i) => new XElement(Main + "row", new XAttribute("r", i + 1),
                    row.Select(text => new XElement(Main + "c", new XAttribute("t", "inlineStr"), new XElement(Main + "is", new XElement(Main + "t", text ?? "")))))));
                Add("xl/worksheets/sheet1.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + new XElement(Main + "worksheet", data).ToString(SaveOptions.DisableFormatting));
            }
            return ms.ToArray();
        }

        public static void Map(Api api)
        {
            api.Map("Excel/GetTables", r => r.Db.Files.TryGetValue(r["fileUrl"] ?? "", out var f) && Read(f) is var book && book != null ? book.Keys.ToArray() : null);
            // the header row's column names
            api.Map("Excel/GetTableFields", r => Sheet(r)?.FirstOrDefault()?.Where(x => x.Length > 0).ToArray());
            api.Map("Excel/GetTableDataPreview", r =>
            {
                var rows = Sheet(r) ?? new List<List<string>>();
                var html = "<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">" + string.Concat(rows.Take(50).Select(row =>
                    "<tr>" + string.Concat(row.Select(x => "<td>" + WebUtility.HtmlEncode(x) + "</td>")) + "</tr>")) + "</table></body></html>";
                return Microsoft.AspNetCore.Http.Results.Content(html, "text/html; charset=utf-8");
            });
            // the group's members with their value of keyFieldName, and the sheet's keys (column keyTableFieldName, from row startRowNum)
            api.Map("Excel/GetTableKeyValues", r =>
            {
                var rows = Sheet(r);
                var g = r.Db.Find("ChatGroups", "GroupId", r.L("groupId"));
                if (rows == null || rows.Count == 0 || g == null) return null;
                int col = rows[0].IndexOf(r["keyTableFieldName"] ?? "");
                var users = r.Db.Rows("GroupMembers").Where(m => m.I("GroupId") == g.I("GroupId") && m.B("IsAgreed"))
                    .Select(m => r.Db.UserView(r.Db.Find("Users", "UserId", m.I("UserId"))))
                    .Select(u => new JsonObject { ["UserId"] = u.I("UserId"), ["KeyValue"] = u.S(r["keyFieldName"] ?? "Name"), ["KeyTableValue"] = "" });
                return new JsonObject
                {
                    ["UserKeys"] = Store.Array(users),
                    ["ExcelKeys"] = new JsonArray(rows.Skip(Math.Max(1, r.I("startRowNum", 2)) - 1).Select(row => Cell(row, col)).Where(x => x.Length > 0).Select(x => (JsonNode)x).ToArray())
                };
            });
        }
    }
}
