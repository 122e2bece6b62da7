// Stand-in for the outside face-recognition library FaceDetect (not served by any package
// registry). The real library calls a face-recognition service and the police identity
// service over the network; with no network this stand-in keeps the uploaded faces in
// process and compares pictures itself: two pictures are the same person only when they
// are the same image (score 100), anything else scores 0. The police check compares the
// picture with the face uploaded for that ID card number.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace FaceDetect
{
    /// <summary>
    /// A person found by the face service.
    /// </summary>
    public class PersonInfo
    {
        /// <summary>ID card number.</summary>
        public string personId { get; set; }
        /// <summary>Name.</summary>
        public string name { get; set; }
        /// <summary>Stored face picture, base64.</summary>
        public string base64Str { get; set; }
        /// <summary>Similarity score 0..100.</summary>
        public int scores { get; set; }
    }

    /// <summary>
    /// Face upload, search and comparison.
    /// </summary>
    public class FaceDetectHelper
    {
        private sealed class Face
        {
            public string IdCardNo;
            public string Name;
            public string Mobile;
            public string PicBase64;
            public string Hash;
        }

        private static readonly object Gate = new object();
        private static readonly Dictionary<string, Face> Faces = new Dictionary<string, Face>(StringComparer.OrdinalIgnoreCase);

        private int _threshold = 80;
        private bool _configured;

        /// <summary>
        /// Reads the configuration file (XML; an element Threshold gives the pass score,
        /// default 80). A missing file keeps the defaults. The proxy is not used: no network.
        /// </summary>
        public void InitConfig(string configFile, object webProxy)
        {
            _configured = true;
            if (string.IsNullOrEmpty(configFile))
            {
                return;
            }
            string path = configFile;
            if (!Path.IsPathRooted(path))
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFile.Replace('\\', Path.DirectorySeparatorChar));
            }
            if (!File.Exists(path))
            {
                return;
            }
            XElement threshold = XDocument.Load(path).Descendants().FirstOrDefault(e => e.Name.LocalName == "Threshold");
            int value;
            if (threshold != null && int.TryParse(threshold.Value.Trim(), out value) && value > 0 && value <= 100)
            {
                _threshold = value;
            }
        }

        /// <summary>
        /// Stores the face of a person (replacing an earlier one).
        /// </summary>
        /// <returns>0 on success, -1 when the picture is not base64 or the ID card number is empty</returns>
        public int UploadImageInfo(string idCardNo, string name, string picBase64, string mobile, ref string message)
        {
            string hash;
            if (string.IsNullOrEmpty(idCardNo) || !TryHash(picBase64, out hash))
            {
                message = "身份证号或照片无效";
                return -1;
            }
            lock (Gate)
            {
                Faces[idCardNo] = new Face { IdCardNo = idCardNo, Name = name, Mobile = mobile, PicBase64 = picBase64, Hash = hash };
            }
            message = "上传成功";
            return 0;
        }

        /// <summary>
        /// The person stored under the ID card number (empty list when none).
        /// </summary>
        public List<PersonInfo> FindPersonInfoFromIDCardNO(string idCardNo, ref string message)
        {
            lock (Gate)
            {
                Face face;
                var list = new List<PersonInfo>();
                if (!string.IsNullOrEmpty(idCardNo) && Faces.TryGetValue(idCardNo, out face))
                {
                    list.Add(ToPerson(face, 100));
                }
                message = "匹配人数：" + list.Count;
                return list;
            }
        }

        /// <summary>
        /// The people whose stored face is this picture (empty list when none); null when the
        /// picture is not base64.
        /// </summary>
        public List<PersonInfo> FindPersonInfoFromImag(string picBase64, ref string message)
        {
            string hash;
            if (!TryHash(picBase64, out hash))
            {
                message = "照片无效";
                return null;
            }
            lock (Gate)
            {
                List<PersonInfo> list = Faces.Values.Where(f => f.Hash == hash).Select(f => ToPerson(f, 100)).ToList();
                message = "匹配人数：" + list.Count;
                return list;
            }
        }

        /// <summary>
        /// Compares two pictures.
        /// </summary>
        /// <returns>false when a picture is not base64 (the comparison did not run)</returns>
        public bool CompareFace(string picBase64A, string picBase64B, ref bool samePerson, ref string errMessage, ref int scores)
        {
            string a, b;
            if (!TryHash(picBase64A, out a) || !TryHash(picBase64B, out b))
            {
                errMessage = "照片无效";
                samePerson = false;
                scores = 0;
                return false;
            }
            scores = a == b ? 100 : 0;
            samePerson = scores >= _threshold;
            errMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Compares the picture with the reference face of the ID card number.
        /// </summary>
        /// <returns>false when there is no reference face or the picture is not base64</returns>
        public bool PoliceCheckFace(string idCardNo, string name, string picBase64, ref bool samePerson, ref string message, ref int scores)
        {
            Face face;
            lock (Gate)
            {
                Faces.TryGetValue(idCardNo ?? string.Empty, out face);
            }
            if (face == null)
            {
                samePerson = false;
                scores = 0;
                message = "无此身份证号的参照照片";
                return false;
            }
            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(face.Name) && face.Name != name)
            {
                samePerson = false;
                scores = 0;
                message = "姓名与身份证号不符";
                return true;
            }
            return CompareFace(face.PicBase64, picBase64, ref samePerson, ref message, ref scores);
        }

        private static PersonInfo ToPerson(Face face, int scores)
        {
            return new PersonInfo { personId = face.IdCardNo, name = face.Name, base64Str = face.PicBase64, scores = scores };
        }

        private static bool TryHash(string base64, out string hash)
        {
            hash = null;
            if (string.IsNullOrEmpty(base64))
            {
                return false;
            }
            string data = base64;
            int comma = data.IndexOf(',');
            if (data.StartsWith("data:", StringComparison.OrdinalIgnoreCase) && comma > 0)
            {
                data = data.Substring(comma + 1);
            }
            try
            {
                byte[] bytes = Convert.FromBase64String(data.Trim());
                using (SHA256 sha = SHA256.Create())
                {
                    hash = Convert.ToBase64String(sha.ComputeHash(bytes));
                }
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
