// The other spellings of the game's numbered classes, each pointed at the class it is.
global using _171 = MyVector;
global using brabeza171 = MyVector;
global using _173 = MyHashTable;
global using _178 = DataWriter;
global using _122 = brabeza122;
