// Namespaces the files import from libraries of another version; nothing of theirs is used here.
namespace Ixnemex.Logic { }
namespace Ixnemex.Regproom { }
namespace Ixnemex.Regproom.Commands { }
namespace LProt { }
namespace Ixnemex.Comm.LeProt.Exceptions { }
namespace Ixnemex.Core.Models.Product { }
namespace Ixnemex.Comm.Core.Streams { }
namespace Ixnemex.ProductSupport.Functional { }
namespace Ixnemex.ProductSupport.Messages { }
namespace Ixnemex.ProductSupport.Document { }
