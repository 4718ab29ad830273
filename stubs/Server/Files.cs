// Stands in for the StoreServer's file calls (chunked upload, download with ranges, delete, media and office
// conversion) and the ResourceServer's binary fields (avatars, group icons), generated downloads and QR code images.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;
using SkiaSharp;
using ZXing;
using ZXing.QrCode;

namespace Server
{
    public static class Files
    {
        /// <summary>A stored file's type by its extension.</summary>
        static string ContentType(string id)
        {
            switch (Path.GetExtension(id).ToLowerInvariant())
            {
                case ".mp4": return "video/mp4";
                case ".jpg": case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".html": return "text/html; charset=utf-8";
                case ".xlsx": return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                default: return "application/octet-stream";
            }
        }

        /// <summary>Files under a resource's media are paid content: served only when the resource is free or the caller's.</summary>
        static bool MayRead(Req r, string id) => !r.Db.Rows("Resources").Any(x => x.S("ResName") == id && x.D("Price") > 0 && !r.Db.OwnsResource(r.UserId, x.I("ResourceId")));

        static object Download(Req r)
        {
            var id = r["Id"] ?? "";
            if (!r.Db.Files.TryGetValue(id, out var bytes)) return Results.NotFound();
            if (!MayRead(r, id)) return Results.StatusCode(403);
            return Results.Bytes(bytes, ContentType(id), r.B("down") ? Path.GetFileName(id) : null, enableRangeProcessing: true);
        }

        /// <summary>One chunk of a resumable upload: the part named after the file, placed by its chunk number; the answer is
        /// the file's id, storeSubDirectory/ResumableFilename.</summary>
        static object Upload(Req r)
        {
            var name = r["ResumableFilename"] ?? "";
            var dir = (r["storeSubDirectory"] ?? "").Replace('\\', '/').Trim('/');
            var id = dir.Length > 0 ? dir + "/" + name : name;
            if (name.Length == 0 || !r.Parts.TryGetValue(name, out var chunk)) return Results.BadRequest();
            long offset = (r.L("ResumableChunkNumber", 1) - 1) * r.L("ResumableChunkSize"), total = r.L("ResumableTotalSize");
            if (!r.Db.Files.TryGetValue(id, out var file) || r.L("ResumableChunkNumber") == 1) file = new byte[total];
            if (offset + chunk.Length > file.Length) Array.Resize(ref file, (int)(offset + chunk.Length));
            chunk.CopyTo(file, offset);
            r.Db.Files[id] = file;
            return id;
        }

        /// <summary>The row a binary field belongs to, keyed as the store keeps it (users by UserId, groups by GroupId).</summary>
        static string BinaryKey(Req r)
        {
            var table = r["tableName"];
            var row = table == "UserProfile" ? r.Db.Find("Users", r["keyFieldName"] ?? "", r.L("keyFieldValue")) :
                      table == "Chat_Group" ? r.Db.Find("ChatGroups", r["keyFieldName"] ?? "", r.L("keyFieldValue")) : null;
            if (row == null) return null;
            return $"{table}/{(table == "UserProfile" ? row.I("UserId") : row.I("GroupId"))}/{r["fieldName"]}";
        }

        /// <summary>The QR code of a text as a PNG image of size pixels square.</summary>
        static byte[] Qr(string text, int size)
        {
            var writer = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = size, Height = size, Margin = 1, CharacterSet = "UTF-8" } };
            var pixels = writer.Write(text);
            using var bitmap = new SKBitmap(new SKImageInfo(pixels.Width, pixels.Height, SKColorType.Bgra8888, SKAlphaType.Premul));
            System.Runtime.InteropServices.Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
            return bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray();
        }

        public static void Map(Api api)
        {
            // the QR code of text, 250 pixels as PopupQRPage shows it (it downloads the same URL as a .png)
            api.Map("BarCode/Qr", r => string.IsNullOrEmpty(r["text"]) ? Results.BadRequest() : Results.Bytes(Qr(r["text"], 250), "image/png"));
            api.Map("AzureDown", Download);
            api.Map("Down/Get", Download);
            api.Map("AzureDown/FileInfo", r => r.Db.Files.TryGetValue(r["Id"] ?? "", out var f) ?
                new JsonObject { ["Id"] = r["Id"], ["FileName"] = Path.GetFileName(r["Id"]), ["Length"] = f.LongLength, ["ContentType"] = ContentType(r["Id"]) } : null);
            api.Map("AzureUpload", Upload);
            api.Map("Upload", Upload);
            api.Map("AzureUpload/DeleteFile", r => r.Db.Files.Remove(r["Id"] ?? "") ? 1 : 0);
            api.Map("Upload/DeleteFile", r => r.Db.Files.Remove(r["Id"] ?? "") ? 1 : 0);
            // no office converter here: 0, not converted (the app then shows no preview)
            api.Map("AzureOffice/Converto", r => 0, Api.Client);
            // a video is kept as it came, under the name the app reads it by: dir/mediaTo/name.mp4
            api.Map("AzureMedia/MediaConverto", r =>
            {
                var media = r["media"] ?? "";
                if (!r.Db.Files.TryGetValue(media, out var bytes)) return 0;
                var dir = Path.GetDirectoryName(media)?.Replace('\\', '/');
                r.Db.Files[(string.IsNullOrEmpty(dir) ? "" : dir + "/") + "mediaTo/" + Path.GetFileNameWithoutExtension(media) + ".mp4"] = bytes;
                return 1;
            });
            // no video decoder here, so no thumbnail
            api.Map("AzureMedia/GetMediaImage", r => Results.NotFound());

            // binary fields: data at offset, the answer the bytes stored (-1 when refused); read back as base64 JSON or an image
            api.Map("BinaryDatabase/StoreBinaryToDatabase", r =>
            {
                var key = BinaryKey(r);
                if (key == null || !r.Parts.TryGetValue("data", out var data)) return -1;
                bool own = key.StartsWith("UserProfile/") ? key == $"UserProfile/{r.UserId}/{r["fieldName"]}" :
                    r.Db.Rows("GroupMembers").Any(m => $"Chat_Group/{m.I("GroupId")}/{r["fieldName"]}" == key && m.I("UserId") == r.UserId && m.B("IsManager"));
                if (!own) return -1;
                long offset = r.L("offset");
                var field = r.Db.Binaries.TryGetValue(key, out var old) && offset > 0 ? old : new byte[0];
                if (field.Length < offset + data.Length) Array.Resize(ref field, (int)(offset + data.Length));
                data.CopyTo(field, offset);
                r.Db.Binaries[key] = field;
                return data.Length;
            });
            api.Map("BinaryDatabase/ReadBinaryFromDatabase", r =>
            {
                var key = BinaryKey(r);
                if (key == null || !r.Db.Binaries.TryGetValue(key, out var field)) return null;
                long offset = Math.Min(r.L("offset"), field.Length);
                return field.Skip((int)offset).Take(r.I("bufferSize", field.Length)).ToArray();
            });
            api.Map("BinaryDatabase/ReadImage", r => BinaryKey(r) is string key && r.Db.Binaries.TryGetValue(key, out var field) ? Results.Bytes(field, "image/jpeg") : Results.NotFound());
        }
    }
}
