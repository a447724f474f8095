using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace UEFrame.FileOperate
{
    /// <summary>
    /// 导出Excel文件(.xls 为 Excel 97-2003 工作簿,其余为 .xlsx)
    /// </summary>
    public class CreateExcel
    {
        /// <summary>
        /// 集合转为DataTable:每个公共属性一列(列名为属性名),每个元素一行
        /// </summary>
        public DataTable list2Datatable<T>(List<T> list)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (PropertyInfo p in properties)
            {
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                dt.Columns.Add(p.Name, type);
            }
            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in properties)
                {
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// DataTable写入Excel文件的一张表
        /// </summary>
        /// <param name="fileName">文件路径,扩展名 .xls 时写 97-2003 格式</param>
        /// <param name="data">数据</param>
        /// <param name="sheetName">表名</param>
        /// <param name="isColumnWritten">是否在第一行写列名</param>
        /// <returns>写入的行数(含列名行),出错返回-1</returns>
        public int DataTableToExcel(string fileName, DataTable data, string sheetName, bool isColumnWritten)
        {
            try
            {
                IWorkbook workbook = Path.GetExtension(fileName).ToLower() == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
                ISheet sheet = workbook.CreateSheet(sheetName);
                int count = 0;
                if (isColumnWritten)
                {
                    IRow header = sheet.CreateRow(count++);
                    for (int j = 0; j < data.Columns.Count; j++)
                    {
                        header.CreateCell(j).SetCellValue(data.Columns[j].ColumnName);
                    }
                }
                foreach (DataRow dr in data.Rows)
                {
                    IRow row = sheet.CreateRow(count++);
                    for (int j = 0; j < data.Columns.Count; j++)
                    {
                        row.CreateCell(j).SetCellValue(dr[j] == DBNull.Value ? "" : dr[j].ToString());
                    }
                }
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
                workbook.Close();
                return count;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
