// The other spellings of the game's numbered classes, each pointed at the class it is.
global using _171 = MyVector;
global using brabeza171 = MyVector;
global using _173 = MyHashTable;
global using _178 = DataWriter;
global using _10 = brabeza10;
global using _142 = Message;
global using MessageReader = DataReader;
global using MessageWriter = DataWriter;
global using obvonor129_source_0054 = brabeza54;
