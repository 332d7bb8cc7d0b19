/*
 * Alarm category model whose id and name go to ModelId; AlarmCategoryId returns that same Id.
 */
namespace Ixnemex.Core.Models
{
    public class AlarmCategory : ModelId
    {
        #region Constructors

        public AlarmCategory(
            string id,
            string name
        ) : base(id, name)
        {

        }

        #endregion

        public string AlarmCategoryId => Id;
    }
}
