// Stands in for the DevExpress application framework (the host), which no registry serves.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace DevExpress.ExpressApp.Model.Core {
    /// <summary>
    /// A node of the model tree: its values are stored by name, and its child nodes are found by Id.
    /// </summary>
    public class ModelNode : IModelNode {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly List<ModelNode> nodes = new List<ModelNode>();
        ModelNode parent;

        public ModelNode(ModelNodeInfo nodeInfo, string nodeId) {
            Id = nodeId;
        }

        public string Id { get; set; }

        public ModelNode Root {
            get { return parent == null ? this : parent.Root; }
        }

        public ModelNode this[string id] {
            get { return nodes.FirstOrDefault(node => node.Id == id); }
        }

        protected IEnumerable<ModelNode> Nodes {
            get { return nodes; }
        }

        /// <summary>
        /// The host adds each node it creates under its parent.
        /// </summary>
        public void AddNode(ModelNode node) {
            node.parent = this;
            nodes.Add(node);
        }

        /// <summary>
        /// The value set under the name; else what the class's static calculator for it returns; else the
        /// [DefaultValue] of the class's property of that name; else default(T).
        /// </summary>
        public T GetValue<T>(string name) {
            object value;
            if (values.TryGetValue(name, out value)) {
                return (T)value;
            }
            MethodInfo calculator = GetType().GetMethod("GetStatic" + name + "Calculator", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(ModelNode) }, null);
            if (calculator != null) {
                try {
                    return (T)calculator.Invoke(null, new object[] { this });
                }
                catch (TargetInvocationException e) {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            }
            PropertyInfo property = GetType().GetProperty(name);
            DefaultValueAttribute defaultValue = property == null ? null : property.GetCustomAttribute<DefaultValueAttribute>();
            return defaultValue == null ? default(T) : (T)defaultValue.Value;
        }

        public void SetValue<T>(string name, T value) {
            values[name] = value;
        }
    }
}
