// Part of the SQL Server stand-in: writes the tokens of a TDS reply (little-endian unless told).
using System.Buffers.Binary;
using System.Text;

namespace SqlServer;

/// <summary>
/// Builds the bytes of a TDS reply: each call appends little-endian data (big-endian in the BE
/// methods) to one buffer, returns the same object so calls can be chained, and ToArray copies out
/// all bytes written so far.
/// </summary>
public class Tokens
{
    private readonly MemoryStream dados = new MemoryStream();

    public byte[] ToArray() => dados.ToArray();

    public Tokens Byte(byte b) { dados.WriteByte(b); return this; }
    public Tokens Bytes(byte[] b) { dados.Write(b); return this; }
    public Tokens UInt16(ushort v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, v); dados.Write(b); return this; }
    public Tokens UInt16BE(ushort v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, v); dados.Write(b); return this; }
    public Tokens Int16(short v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteInt16LittleEndian(b, v); dados.Write(b); return this; }
    public Tokens Int32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); dados.Write(b); return this; }
    public Tokens UInt32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); dados.Write(b); return this; }
    public Tokens UInt32BE(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32BigEndian(b, v); dados.Write(b); return this; }
    public Tokens Int64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); dados.Write(b); return this; }
    public Tokens Double(double v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteDoubleLittleEndian(b, v); dados.Write(b); return this; }

    /// <summary>
    /// B_VARCHAR: length in characters (one byte), then UCS-2.
    /// </summary>
    public Tokens BVarChar(string s) => Byte((byte)s.Length).Bytes(Encoding.Unicode.GetBytes(s));

    /// <summary>
    /// US_VARCHAR: length in characters (two bytes), then UCS-2.
    /// </summary>
    public Tokens USVarChar(string s) => UInt16((ushort)s.Length).Bytes(Encoding.Unicode.GetBytes(s));

    public Tokens EnvChange(byte tipo, string novo, string antigo)
    {
        return Byte(0xE3).UInt16((ushort)(1 + 1 + novo.Length * 2 + 1 + antigo.Length * 2)).Byte(tipo).BVarChar(novo).BVarChar(antigo);
    }

    /// <summary>
    /// ERROR: the program gets it as a SqlException.
    /// </summary>
    public Tokens Erro(int numero, string mensagem, byte classe = 16)
    {
        if (mensagem.Length > 4000)
            mensagem = mensagem.Substring(0, 4000);
        const string servidor = "KDS";
        int tamanho = 4 + 1 + 1 + 2 + mensagem.Length * 2 + 1 + servidor.Length * 2 + 1 + 4;
        return Byte(0xAA).UInt16((ushort)tamanho).Int32(numero).Byte(1).Byte(classe).USVarChar(mensagem).BVarChar(servidor).BVarChar("").Int32(1);
    }

    /// <summary>
    /// DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).
    /// </summary>
    public Tokens Done(ushort estado, byte comando, long linhas, byte token = 0xFD)
    {
        return Byte(token).UInt16(estado).UInt16(comando).Int64(linhas);
    }
}
