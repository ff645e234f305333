/*
 * Builds LLBLGen entity validation exceptions from the text collected in the inherited
 * gsbExceptionInfo, headed for either failed validations or missing required fields.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ELDENIA.LLBLGen
{
  public class LLBLGenExceptionUtils : ELDENIA.Common.ExceptionUtils
  {
    public ORMEntityValidationException GetValidationFieldException(ref object entityValidated)
    {
        // Substring(1) drops the first collected character; empty text would throw.
        return new ORMEntityValidationException("The following validations failed:" + this.gsbExceptionInfo.ToString().Substring(1), (IEntityCore)entityValidated);
    }

    public ORMEntityValidationException GetRequiredFieldException(ref object entityValidated)
    {
        return new ORMEntityValidationException("The following fields are required:" + this.gsbExceptionInfo.ToString().Substring(1), (IEntityCore)entityValidated);
    }

  }
}
