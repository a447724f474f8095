/*
 * Holds show or hide flags for grid columns. The source, match, translation and annotation flags
 * belong to each instance and start false. The Paindex flag is static and starts true.
 */
namespace QuaraTia
{
   public class ColumnConfig
    {
        private bool souColumn;
      private bool matchColumn;
       private bool tranColumn;
       private bool annotationColumn;
       /// <summary>
       /// This field is static, so one value is shared by every ColumnConfig, and changing it
       /// through the class affects all of them.
       /// </summary>
       private static bool paindexColumn=true;

       public static bool PaindexColumn
       {
           get { return ColumnConfig.paindexColumn; }
           set { ColumnConfig.paindexColumn = value; }
       }

       public bool SouColumn
       {
           get { return souColumn; }
           set { souColumn = value; }
       }

       public bool MatchColumn
       {
           get { return matchColumn; }
           set { matchColumn = value; }
       }

       public bool TranColumn
       {
           get { return tranColumn; }
           set { tranColumn = value; }
       }

       public bool AnnotationColumn
       {
           get { return annotationColumn; }
           set { annotationColumn = value; }
       }
       public ColumnConfig()
       { }

    }
}
