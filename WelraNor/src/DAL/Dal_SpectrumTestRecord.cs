/*
 * Stores and reads SpectrumTestRecord entries in one LiteDB collection, using a database handle
 * taken from a shared helper when the object is created. Reads page through the collection by _id,
 * either with a query string or with a LINQ query, or find a single record by _id or by
 * SpectrumId. Writes insert, upsert, update or delete records in that collection. The two Update
 * overloads write the test records first and then copy each record's fields into a Spectrum and
 * pass those to the injected ISpectrumRepository, so both stores receive the same values.
 */
using System;
using System.Collections.Generic;
using System.Linq; 
using LiteDB;
using WelraNor.DAL;
using Domain.Model;
using Domain.Services;
using Domain.Services.Impl;

namespace WelraNor.DAL
{

    public class Dal_SpectrumTestRecord  
    {
        /// <summary>
        /// Assigned to the collection just before use by the list insert, bulk insert, save, index
        /// and delete methods; it is null until one of them has run.
        /// </summary>
        ILiteCollection<SpectrumTestRecord> ScanhistoryRecordList;
        
        /// <summary>
        /// Name of the one collection every method reads and writes; GetAllListBySql also places it
        /// directly into its query text.
        /// </summary>
        private string TableNm = "spectrumTestRecords";
        /// <summary>
        /// Taken from the helper once per instance and used by every method except the static
        /// deserializer.
        /// </summary>
        LiteDatabase _db = Domain.DataAccess.LiteDatabaseHelper.GetLiteDatabase();

        /// <summary>
        /// Resolved from the container when the instance is created; only the Update overloads use
        /// it, to pass on the spectrum copies.
        /// </summary>
        Domain.Services.ISpectrumRepository _spectrumRepository = Common.Bootstrap.Injector.Container.GetInstance<Domain.Services.ISpectrumRepository>();
        
        public Dal_SpectrumTestRecord()
        {           
        }
 
        /// <summary>
        /// Reads the JSON with Newtonsoft's JsonSerializer; the "as" cast yields null if the result
        /// is not a T, and any exception is shown in a message box and also yields null.
        /// </summary>
        public static T DeserializeJsonToObject<T>(string json) where T : class
        {
            try
            {
                var serializer = new Newtonsoft.Json.JsonSerializer();
                var sr = new System.IO.StringReader(json);
                object o = serializer.Deserialize(new Newtonsoft.Json.JsonTextReader(sr), typeof(T));
                T t = o as T;
                return t;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return null;
            }
        }

        #region  datetime set
        /// <summary>
        /// A negative p_topNum returns an empty list without querying. Zero returns every record
        /// with no limit, and startindex is then ignored. For example, startindex 20 with p_topNum
        /// 10 and descending order gives "order by _id desc limit 10 offset 20", which is the 21st
        /// to 30th records, newest first.
        /// </summary>
        public List<SpectrumTestRecord> GetAllListBySql(int startindex=0,int p_topNum = 0, bool IsOrderByDesc=true) 
        {
            List<SpectrumTestRecord> returnList = new List<SpectrumTestRecord>();
            if (p_topNum<0)
            {
                return returnList;
            }

            var COL = _db.GetCollection<SpectrumTestRecord>(TableNm);

            string sqlquery = "select $ from " + TableNm;
            if (IsOrderByDesc)
            {
                sqlquery = sqlquery + " order by _id desc " ;
            }
            else
            {
                sqlquery = sqlquery + " order by _id asc ";
            }
            
            if (p_topNum > 0)
            {
                // The offset is added only together with the limit.
                sqlquery = sqlquery + "  limit " + p_topNum.ToString() +" offset "+startindex.ToString();
            }
            sqlquery = sqlquery +";";
            try
            {
                using (var cursor = _db.Execute(sqlquery))
                {
                    while (cursor.Read())
                    {
                        // Rows that are not documents are skipped.
                        if (cursor.Current.IsDocument)
                        {
                            // The database's own mapper reads the document back whole: LiteDB's JSON
                            // text rounds numbers to 9 decimals and names nested ids "_id".
                            SpectrumTestRecord valEntity = _db.Mapper.ToObject<SpectrumTestRecord>(cursor.Current.AsDocument);
                            returnList.Add(valEntity);
                        }


                    }
                }

            }
            catch (Exception ex)
            {
                // An error while reading returns the rows collected before it, or an empty list.
                ex.ToString();
            }
            return returnList;


        }

        /// <summary>
        /// FindById gives null when no record has that _id, which replaces the new instance created
        /// above.
        /// </summary>
        public SpectrumTestRecord GetSpectrumTestRecordById(int p_id)
        {
            SpectrumTestRecord valEntity = new SpectrumTestRecord();
            var COL = _db.GetCollection<SpectrumTestRecord>(TableNm);
            valEntity = COL.FindById(p_id);
            return valEntity;

        }
        public SpectrumTestRecord GetSpectrumTestRecordBySpectrumid(string p_Spectrumid)
        {
            // Null, empty or whitespace-only ids return null. A padded id passes this check, but
            // the query below compares the untrimmed value, so " a " does not match "a".
            if (string.IsNullOrEmpty(p_Spectrumid?.Trim()))
            {
                return null;
            }
            SpectrumTestRecord valEntity = new SpectrumTestRecord();
            var COL = _db.GetCollection<SpectrumTestRecord>(TableNm);
            // FindOne returns the first match or null.
            valEntity = COL.FindOne(x => x.SpectrumId == p_Spectrumid);
            return valEntity;
        }


        /// <summary>
        /// 获取前N条最新测量记录
        /// </summary>
        /// <param name="topnum"></param>
        /// <returns></returns>
        public List<SpectrumTestRecord> GetAllRecentlyList(int topnum)
        {
            List<SpectrumTestRecord> returnList = new List<SpectrumTestRecord>();
            var col = _db.GetCollection<SpectrumTestRecord>(TableNm);
            // Makes sure the _id index exists (not unique) before ordering on it.
            col.EnsureIndex(x => x._id, false);
            
            // Sorts by _id, highest first, and keeps topnum records; for example, topnum 5 returns
            // the five largest _id values.
            var cursor = ((ILiteQueryableResult<SpectrumTestRecord>)col.Query().OrderByDescending(a => a._id)).Limit(topnum);
            if (cursor != null) returnList = cursor.ToList();
         
            return returnList;

        }

        /// <summary>
        /// Returns the default for null or an empty string. Otherwise it returns the trimmed text,
        /// so "  " becomes "" and not the default.
        /// </summary>
        private string GetStringEmpty(object stringvalue, string _defaultEmpty)
        {
            if (string.IsNullOrEmpty(stringvalue?.ToString()))
            {
                return _defaultEmpty;
            }
            else
            {
                return stringvalue.ToString().Trim();
            }
        }

        /// <summary>
        /// Returns the default for null or an empty string; other text goes to DateTime.Parse under
        /// the current culture and throws FormatException if it cannot be read.
        /// </summary>
        private DateTime GetDateTimeEmpty(object datetimevalue, DateTime _defaultEmpty)
        {
            if (string.IsNullOrEmpty(datetimevalue?.ToString()))
            {
                return _defaultEmpty;
            }
            else
            {
                return DateTime.Parse(datetimevalue.ToString());
            }
        }
        #endregion datetime set

        #region 基础操作
        public void Insert(SpectrumTestRecord p_insEntity)
        {
            var col = _db.GetCollection<SpectrumTestRecord>(TableNm);
            // Both indexes are created only if they are missing and are not unique, so duplicate
            // SpectrumIds are accepted.
            col.EnsureIndex(x => x._id, false);
            col.EnsureIndex(x => x.SpectrumId, false);
            col.Insert(p_insEntity);
            
        }
        /// <summary>
        /// Returns true when at least one record was inserted; an empty list gives false.
        /// </summary>
        public bool Insert(List<SpectrumTestRecord> p_insEntityList)
        {
            ScanhistoryRecordList = _db.GetCollection<SpectrumTestRecord>(TableNm);
            return ScanhistoryRecordList.Insert(p_insEntityList) > 0;
        }
        public int InsertBulkList(List<SpectrumTestRecord> p_insEntityList)
        {
            ScanhistoryRecordList = _db.GetCollection<SpectrumTestRecord>(TableNm);
            // Returns the number of records inserted.
            return ScanhistoryRecordList.InsertBulk(p_insEntityList);
        }

        public void Update(SpectrumTestRecord p_updEntity)
        {
            // The record is updated first. If the ScanDt parse below throws, this write has
            // already happened and the repository is not called.
            _db.GetCollection<SpectrumTestRecord>(TableNm).Update(p_updEntity._id, p_updEntity);

            #region update to litespectrum
            List<Spectrum> spectrums = new List<Spectrum>();
            Spectrum spectrum = new Spectrum();
            spectrum.SpectrumId = p_updEntity.SpectrumId;
            spectrum.Name = p_updEntity.SpectrumName;
            spectrum.Creator = p_updEntity.ScanBy;
            // An empty ScanDt leaves Created at the Spectrum's own default.
            if (!string.IsNullOrEmpty(p_updEntity.ScanDt))
            {
                spectrum.Created = DateTime.Parse(p_updEntity.ScanDt);
            }
            spectrum.Description = p_updEntity.Description;
            spectrum.SpectrumDataId = p_updEntity.SpectrumDataId;
            // The stored int is read as a packed ARGB value; for example, 0xFF0000FF gives opaque
            // blue.
            spectrum.ChartColor = System.Drawing.Color.FromArgb(p_updEntity.ChartColor);
            spectrum.FullFileName = p_updEntity.FullFileName;
            spectrum.ProbeParameter = p_updEntity.ScanProbeParameter;
            spectrum.SpectrumData = p_updEntity.SpectrumScanData;
            spectrum.CalibrationCoeff = p_updEntity.CalibrationCoeff;

            spectrums.Add(spectrum);
            _spectrumRepository.Update(spectrums);
            #endregion update to litespectrum
        }
        /// <summary>
        /// Each record is updated on its own, and a failure on one is caught so the loop goes on.
        /// Afterwards every record in the list, including any that failed, is copied into a
        /// Spectrum and sent to the repository in a single call.
        /// </summary>
        public void Update(List<SpectrumTestRecord> p_updEntityList)  
        {
            var COL = _db.GetCollection<SpectrumTestRecord>(TableNm);
            foreach (var item in p_updEntityList)
            {
                try
                {
                    COL.Update(item);
                }
                catch (Exception ex)
                {                    
                    ex.ToString();
                }
                
            }

            #region update to litespectrum
            List<Spectrum> spectrums = new List<Spectrum>();
            foreach (var testrecord in p_updEntityList)
            {
                Spectrum spectrum = new Spectrum();
                spectrum.SpectrumId = testrecord.SpectrumId;
                spectrum.Name = testrecord.SpectrumName;
                spectrum.Creator = testrecord.ScanBy;
                if (!string.IsNullOrEmpty(testrecord.ScanDt))
                {
                    spectrum.Created = DateTime.Parse(testrecord.ScanDt);
                }
                spectrum.Description = testrecord.Description;
                spectrum.SpectrumDataId = testrecord.SpectrumDataId;
                spectrum.ChartColor = System.Drawing.Color.FromArgb(testrecord.ChartColor);
                spectrum.FullFileName = testrecord.FullFileName;
                spectrum.ProbeParameter = testrecord.ScanProbeParameter;
                spectrum.SpectrumData = testrecord.SpectrumScanData;
                spectrum.CalibrationCoeff = testrecord.CalibrationCoeff;
                spectrums.Add(spectrum);
            }
            _spectrumRepository.Update(spectrums);
            #endregion update to litespectrum     
           
        }
        public int Save(List<SpectrumTestRecord> p_saveEntityList)
        {
            ScanhistoryRecordList = _db.GetCollection<SpectrumTestRecord>(TableNm);
            // Upsert inserts the records whose _id is not found and updates the others; the
            // returned count is the number inserted.
            return ScanhistoryRecordList.Upsert(p_saveEntityList);
        }

        /// <summary>
        /// Creates an index on the named field if it does not already exist.
        /// </summary>
        public void SetColOrder(string _Indexfieldname)
        {
            ScanhistoryRecordList = _db.GetCollection<SpectrumTestRecord>(TableNm);
            ScanhistoryRecordList.EnsureIndex(_Indexfieldname);

        }
       
        public void Delete(int _id)
        {
            ScanhistoryRecordList = _db.GetCollection<SpectrumTestRecord>(TableNm);
            // An _id with no record removes nothing.
            ScanhistoryRecordList.Delete(_id);
        }
        public void DeleteAllSelected()
        {
            ScanhistoryRecordList = _db.GetCollection<SpectrumTestRecord>(TableNm);
            // Removes every record whose IsSelected is exactly 1.
            ScanhistoryRecordList.DeleteMany(a => a.IsSelected == (int)1);
        }
        #endregion 基础操作
    }

}
