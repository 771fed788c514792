// Stand-in for System.Web.UI.WebControls.EntityDataSource of System.Web.Entity.dll, which Mono does not have.
// It holds only what this site's pages use (ContextTypeName, EntitySetName, Where, WhereParameters) and
// only selects: the entity set is read through EF6's Entity SQL, the where-parameters as ObjectParameters.
using System.Collections;
using System.Collections.Specialized;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web.Compilation;

namespace System.Web.UI.WebControls
{
    [ParseChildren(true), PersistChildren(false)]
    public class EntityDataSource : DataSourceControl
    {
        private EntityDataSourceView view;
        private ParameterCollection whereParameters;

        public string ContextTypeName { get; set; }
        public string EntitySetName { get; set; }
        public string Where { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ParameterCollection WhereParameters
        {
            get
            {
                if (whereParameters == null)
                {
                    whereParameters = new ParameterCollection();
                    whereParameters.ParametersChanged += (sender, e) => View.RaiseChanged();
                }
                return whereParameters;
            }
        }

        private EntityDataSourceView View
        {
            get { return view ?? (view = new EntityDataSourceView(this)); }
        }

        protected override DataSourceView GetView(string viewName)
        {
            return View;
        }

        private class EntityDataSourceView : DataSourceView
        {
            private readonly EntityDataSource owner;

            public EntityDataSourceView(EntityDataSource owner) : base(owner, "DefaultView")
            {
                this.owner = owner;
            }

            public void RaiseChanged()
            {
                OnDataSourceViewChanged(EventArgs.Empty);
            }

            /// <summary>
            /// The selection arguments are ignored, so no sort expression, page or row count
            /// reaches the query. The real EntityDataSource applies a bound control's sorting and
            /// paging by default, because AutoSort and AutoPage are on.
            /// </summary>
            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                Type contextType = BuildManager.GetType(owner.ContextTypeName, true);
                Type entityType = contextType.GetProperty(owner.EntitySetName).PropertyType.GetGenericArguments()[0];
                using (var context = (IDisposable)Activator.CreateInstance(contextType))
                {
                    ObjectContext objectContext = ((IObjectContextAdapter)context).ObjectContext;
                    string query = "SELECT VALUE it FROM " + objectContext.DefaultContainerName + "." + owner.EntitySetName + " AS it";
                    if (!String.IsNullOrEmpty(owner.Where))
                    {
                        query += " WHERE " + owner.Where;
                    }
                    IOrderedDictionary values = owner.WhereParameters.GetValues(HttpContext.Current, owner);
                    ObjectParameter[] parameters = values.Keys.Cast<string>().Select(name => values[name] != null ? new ObjectParameter(name, values[name])
                        : new ObjectParameter(name, Type.GetType("System." + owner.WhereParameters[name].Type))).ToArray();
                    var result = (IEnumerable)typeof(ObjectContext).GetMethod("CreateQuery").MakeGenericMethod(entityType)
                        .Invoke(objectContext, new object[] { query, parameters });
                    return result.Cast<object>().ToList();
                }
            }
        }
    }
}
