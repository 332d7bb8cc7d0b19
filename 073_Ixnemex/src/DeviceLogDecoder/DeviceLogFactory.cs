/*
 * Builds decoder tree nodes by name. The constructor registers each node class in a TypeContainer
 * under the name its ClassNodeName returns. GetInstance then turns a name into a new node attached
 * to the given parent.
 */
using Ixnemex.DeviceLogDecoder.Nodes;
using App.RecordDecoding;

namespace Ixnemex.DeviceLogDecoder
{
  public class DeviceLogFactory : IDeviceLogFactory
  {
    /// <summary>
    /// Registrations happen only in the constructor, so the set of creatable names is fixed for
    /// each factory instance.
    /// </summary>
    private TypeContainer _resolver = new TypeContainer();

    /// <summary>
    /// If two classes returned the same ClassNodeName, the later registration would replace the
    /// earlier one, because RegisterType overwrites.
    /// </summary>
    public DeviceLogFactory()
    {
      // Register resolver with all classes
      _resolver.RegisterType<IDeviceLogNode, DeviceLogColumn>(DeviceLogColumn.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogHeaderGroup>(DeviceLogHeaderGroup.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogTimeStamp>(DeviceLogTimeStamp.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogNumeric>(DeviceLogNumeric.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogText>(DeviceLogText.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogConstantNode>(DeviceLogConstantNode.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogSwitch>(DeviceLogSwitch.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogCase>(DeviceLogCase.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogVariable>(DeviceLogVariable.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogBitmapNode>(DeviceLogBitmapNode.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogEnum>(DeviceLogEnum.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogDefaultGroup>(DeviceLogDefaultGroup.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogRecordHeader>(DeviceLogRecordHeader.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogFloat>(DeviceLogFloat.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogLockedGroup>(DeviceLogLockedGroup.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogRecordGroup>(DeviceLogRecordGroup.ClassNodeName());
      _resolver.RegisterType<IDeviceLogNode, DeviceLogTextList>(DeviceLogTextList.ClassNodeName());
    }

    /// <summary>
    /// Create record node and set its parent
    /// </summary>
    /// <param name="name">Class name of node to create</param>
    /// <param name="parent">Parent node</param>
    /// <returns></returns>
    public IDeviceLogNode GetInstance(string name, IDeviceLogNode parent)
    {
      // Each call creates a new object; a name not registered above throws from the dictionary
      // lookup inside Resolve.
      var node = _resolver.Resolve<IDeviceLogNode>(name);
      // Parent is set after construction because the container only uses a parameterless
      // constructor.
      node.Parent = parent;
      return node;
    }
  }
}
