// The other spellings of the game's numbered classes, each pointed at the class it is.
global using _171 = MyVector;
global using brabeza171 = MyVector;
global using _173 = MyHashTable;
global using _178 = DataWriter;
global using brabeza184 = ImageNumber;
global using d27 = brabeza27;
global using ___nvtienscript_27_ = brabeza27;
global using ________27 = brabeza27;
global using obvonor_27 = brabeza27;
global using _27 = brabeza27;
global using obvonor27 = brabeza27;
global using obvonor129_source_0029 = brabeza27;
global using ___nvtienscript_45_ = brabeza45;
global using _149 = brabeza149;
global using _122 = brabeza122;
