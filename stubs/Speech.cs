// Stand-in for System.Speech (System.Speech.Synthesis), which Mono does not have: the synthesizer "speaks"
// to the console, writing the text word by word in the background at a pace set by Rate, and keeps the
// Speaking / Paused / Ready state a real synthesizer reports.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading;

namespace System.Speech.Synthesis
{
    public enum VoiceGender
    {
        NotSet,
        Male,
        Female,
        Neutral
    }

    public enum SynthesizerState
    {
        Ready,
        Speaking,
        Paused
    }

    public class VoiceInfo
    {
        internal VoiceInfo(string name, VoiceGender gender, CultureInfo culture)
        {
            Name = name;
            Gender = gender;
            Culture = culture;
        }

        public string Name { get; private set; }
        public VoiceGender Gender { get; private set; }
        public CultureInfo Culture { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo voiceInfo)
        {
            VoiceInfo = voiceInfo;
        }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public sealed class SpeechSynthesizer : IDisposable
    {
        private readonly object sync = new object();
        private readonly Queue<string> prompts = new Queue<string>();
        private readonly ReadOnlyCollection<InstalledVoice> voices;
        private SynthesizerState state = SynthesizerState.Ready;
        private bool disposed;

        public SpeechSynthesizer()
        {
            // The console voices read in the current UI culture.
            voices = new ReadOnlyCollection<InstalledVoice>(new[]
            {
                new InstalledVoice(new VoiceInfo("Console Female", VoiceGender.Female, CultureInfo.CurrentUICulture)),
                new InstalledVoice(new VoiceInfo("Console Male", VoiceGender.Male, CultureInfo.CurrentUICulture))
            });
            Voice = voices[0].VoiceInfo;
            Volume = 100;
        }

        public VoiceInfo Voice { get; private set; }

        /// <summary>Speaking rate, -10 (slowest) to 10 (fastest).</summary>
        public int Rate { get; set; }

        /// <summary>
        /// Rate and Volume accept any value here, whereas System.Speech throws
        /// ArgumentOutOfRangeException outside -10 to 10 and 0 to 100; Volume never changes the
        /// console output.
        /// </summary>
        public int Volume { get; set; }

        public SynthesizerState State
        {
            get { lock (sync) { return state; } }
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return voices;
        }

        /// <summary>The console is the only output here, so there is nothing to switch.</summary>
        public void SetOutputToDefaultAudioDevice()
        {
        }

        /// <summary>
        /// Only an exact gender match changes the voice here, the last match winning, so NotSet and
        /// Neutral leave it unchanged, whereas System.Speech still picks the closest installed
        /// voice.
        /// </summary>
        public void SelectVoiceByHints(VoiceGender gender)
        {
            foreach (InstalledVoice voice in voices)
            {
                if (voice.VoiceInfo.Gender == gender)
                {
                    Voice = voice.VoiceInfo;
                }
            }
        }

        /// <summary>
        /// Queues the text and returns at once; a background thread reads the queue.
        /// </summary>
        public void SpeakAsync(string textToSpeak)
        {
            // Null is read as empty text, and after Dispose text is queued but never written,
            // whereas System.Speech throws ArgumentNullException or ObjectDisposedException,
            // returns a Prompt and raises speak events.
            lock (sync)
            {
                prompts.Enqueue(textToSpeak ?? "");
                if (state != SynthesizerState.Ready)
                {
                    return;
                }
                state = SynthesizerState.Speaking;
            }
            Thread reader = new Thread(ReadPrompts);
            reader.IsBackground = true;
            reader.Start();
        }

        public void Pause()
        {
            lock (sync)
            {
                if (state == SynthesizerState.Speaking)
                {
                    state = SynthesizerState.Paused;
                }
            }
        }

        public void Resume()
        {
            lock (sync)
            {
                if (state == SynthesizerState.Paused)
                {
                    state = SynthesizerState.Speaking;
                    Monitor.PulseAll(sync);
                }
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                disposed = true;
                prompts.Clear();
                Monitor.PulseAll(sync);
            }
        }

        private void ReadPrompts()
        {
            lock (sync)
            {
                while (prompts.Count > 0 && !disposed)
                {
                    string[] words = prompts.Dequeue().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    Console.Write("[" + Voice.Name + "] ");
                    foreach (string word in words)
                    {
                        while (state == SynthesizerState.Paused && !disposed)
                        {
                            Monitor.Wait(sync);
                        }
                        if (disposed)
                        {
                            break;
                        }
                        Console.Write(word + " ");
                        // About 150 words a minute at rate 0; each rate step changes the pace by ~12%.
                        Monitor.Wait(sync, (int)(400 * Math.Pow(3, -Rate / 10.0)));
                    }
                    Console.WriteLine();
                }
                state = SynthesizerState.Ready;
            }
        }
    }
}
