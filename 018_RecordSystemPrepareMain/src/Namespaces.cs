// PublicFunction imports the maker's control library XTXK.TY.PowerControl without using a type of it. Until this
// project references that library, its namespace is declared here.
namespace XTXK.TY.PowerControl { }
