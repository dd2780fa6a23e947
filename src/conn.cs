/*
 * Keeps one shared DataTable, built once on first use of conn, with fifteen string columns named
 * by the headers given.
 */
using System.Data;

namespace Obsalin
{
    public static class conn
    {
        /// <summary>
        /// The listings that GetDetail reads, one row each.
        /// </summary>
        public static DataTable dtlTable = NewTable("年份", "公里数", "颜色", "邮箱", "内饰颜色", "车架号", "名称", "车型", "品牌", "图片地址", "车系", "完成信息", "能源类型", "填写时间", "当前行数");

        /// <summary>
        /// Columns.Add throws on a repeated column name, so the names passed here must differ.
        /// </summary>
        private static DataTable NewTable(params string[] columns)
        {
            var table = new DataTable("dtlTable");
            foreach (var column in columns) table.Columns.Add(column);
            return table;
        }
    }
}
