/*
 * Binds three fields of a data-schema item, built by passing 3 and the partition to the base
 * constructor, to named columns.
 */
using Types;
namespace Garteno.DataSchema.Head {
  public class DSDBM_ANNUNCIATOR_INDICATOR : DataSchemaItem<DSDBM_ANNUNCIATOR_INDICATORRow> {
    public readonly IDbField DSDBM_ANNUNCIATOR_INDICATOR_MODE;  
    public readonly IDbField DSDBM_ANNUNCIATOR_INDICATOR_DURATION;  
    public readonly IDbField DSDBM_ANNUNCIATOR_INDICATOR_NUMBER;  
  
    public DSDBM_ANNUNCIATOR_INDICATOR(IDbPartition partition) : base(3, partition) {
      // Lookups use these column strings, not the member names, so renaming a member keeps its
      // column.
      DSDBM_ANNUNCIATOR_INDICATOR_MODE = GetField("AnnunciatorMode");  
      DSDBM_ANNUNCIATOR_INDICATOR_DURATION = GetField("AnnunciatorDuration");  
      DSDBM_ANNUNCIATOR_INDICATOR_NUMBER = GetField("AnnunciatorNumber");  
    }
  }
}
