// Namespaces of QuaraTia that the code imports (using) without using a type of them.
namespace QuaraTia.Controls { }
namespace QuaraTia.Forms { }
namespace QuaraTia.Project { }
