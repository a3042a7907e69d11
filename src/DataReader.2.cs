/// <summary>
/// Makes a reader that starts empty, wraps an array, or reads a file.
/// </summary>
public class DataReader : ByteStream {
	public DataReader(){
	}

	public DataReader(sbyte[] data){
		// The array given becomes the reader's data.
		this.buffer = data;
	}

	public DataReader(string filename) : base(filename) {
	}
}
