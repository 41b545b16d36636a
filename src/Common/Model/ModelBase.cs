/*
 * Holds the view passed at construction for view-typed models.
 */
namespace WhiteMacro.Common.Model
{
    public abstract class ModelBase<TView>
    {
        public TView view;

        public ModelBase(TView pView)
        {
            view = pView;
        }
    }
}
