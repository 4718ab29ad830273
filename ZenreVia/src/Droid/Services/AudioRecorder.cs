/*
 * Records the microphone into a WAV file on a background task. StartRecord starts the AudioRecord
 * and hands it to Write; StopRecord stops it, waits for the task to finish the file, then releases
 * the recorder, so the file is complete once StopRecord returns.
 */
using System.IO;
using System.Threading.Tasks;
using Android.Media;
using ZenreVia.Services;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.AudioRecorder))]
namespace ZenreVia.Droid.Services
{
    /// <summary>
    /// Records the microphone into the WAV file AudioFilePath/AudioFileName: 16-bit mono PCM at 16 kHz.
    /// </summary>
    public class AudioRecorder : IAudioRecorder
    {
        const int SampleRate = 16000;

        AudioRecord audioRecord;
        Task writing;

        public string AudioFileName { get; set; }
        public string AudioFilePath { get; set; }

        public void StartRecord()
        {
            // The smallest buffer the device accepts for this format; each read in Write uses the
            // same size.
            int bufferSize = AudioRecord.GetMinBufferSize(SampleRate, ChannelIn.Mono, Encoding.Pcm16bit);
            var record = new AudioRecord(AudioSource.Mic, SampleRate, ChannelIn.Mono, Encoding.Pcm16bit, bufferSize);
            var fileName = Path.Combine(AudioFilePath, AudioFileName);
            record.StartRecording();
            audioRecord = record;
            writing = Task.Run(() => Write(record, fileName, bufferSize));
        }

        public void StopRecord()
        {
            if (audioRecord == null)
            {
                return;
            }
            audioRecord.Stop();
            // After Stop, Write's loop ends once Read gives back no bytes; waiting here before
            // Release keeps Read off a released recorder.
            writing.Wait();
            audioRecord.Release();
            audioRecord = null;
        }

        /// <summary>
        /// Writes what the recorder reads until it stops, then the WAV header in front, now that the length is known.
        /// </summary>
        static void Write(AudioRecord record, string fileName, int bufferSize)
        {
            var buffer = new byte[bufferSize];
            using (var writer = new BinaryWriter(File.Create(fileName)))
            {
                // Reserves the 44-byte header, which is filled in after the data.
                writer.Write(new byte[44]);
                int read;
                while ((read = record.Read(buffer, 0, buffer.Length)) > 0)
                {
                    writer.Write(buffer, 0, read);
                }
                // Example: 10 s of audio is 16000 × 2 × 10 = 320000 data bytes, so the RIFF size
                // written next is 36 + 320000.
                int dataLength = (int)writer.BaseStream.Length - 44;
                writer.Seek(0, SeekOrigin.Begin);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + dataLength);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(SampleRate);
                // Byte rate is 16000 samples × 2 bytes, mono; the next short is the block align, 2
                // bytes per frame.
                writer.Write(SampleRate * 2);
                writer.Write((short)2);
                writer.Write((short)16);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("data"));
                writer.Write(dataLength);
            }
        }
    }
}
