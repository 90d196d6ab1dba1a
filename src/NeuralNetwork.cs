using System;
using System.IO;

namespace rtp1 {

    /// <summary>
    /// A fully connected feed forward network: Quality² inputs, Hidden hidden layers as wide as the
    /// output layer, and one output for each letter. Every neuron has a bias, stored as the last
    /// weight of its row.
    /// </summary>
    public class NeuralNetwork {
        private static readonly Random random = new Random();

        public readonly int Quality, LetterCase, Hidden, Outputs;
        public readonly double LearningRate, MomentumFactor;
        public readonly bool UseMomentum, LinearOutput;
        // m_Weights[layer][neuron][input]; m_Changes holds each weight's previous change.
        private readonly double[][][] m_Weights, m_Changes;

        public NeuralNetwork(int quality, int letterCase, int hidden, int outputs, double learningRate,
                             double momentumFactor, bool useMomentum, bool linearOutput) {
            Quality = quality; LetterCase = letterCase; Hidden = hidden; Outputs = outputs;
            LearningRate = learningRate; MomentumFactor = momentumFactor;
            UseMomentum = useMomentum; LinearOutput = linearOutput;
            m_Weights = new double[hidden + 1][][];
            m_Changes = new double[hidden + 1][][];
            for (int l = 0; l <= hidden; l++) {
                int inputs = (l == 0 ? quality * quality : outputs) + 1;
                m_Weights[l] = new double[outputs][];
                m_Changes[l] = new double[outputs][];
                for (int j = 0; j < outputs; j++) {
                    m_Weights[l][j] = new double[inputs];
                    m_Changes[l][j] = new double[inputs];
                    for (int i = 0; i < inputs; i++) m_Weights[l][j][i] = random.NextDouble() - 0.5;
                }
            }
        }

        /// <summary>
        /// The outputs of every layer, the inputs first.
        /// </summary>
        private double[][] Forward(double[] inputs) {
            double[][] a = new double[m_Weights.Length + 1][];
            a[0] = inputs;
            for (int l = 0; l < m_Weights.Length; l++) {
                a[l + 1] = new double[Outputs];
                for (int j = 0; j < Outputs; j++) {
                    double[] w = m_Weights[l][j];
                    double sum = w[a[l].Length];
                    for (int i = 0; i < a[l].Length; i++) sum += w[i] * a[l][i];
                    a[l + 1][j] = (LinearOutput && l == Hidden) ? sum : 1.0 / (1.0 + Math.Exp(-sum));
                }
            }
            return a;
        }

        public double[] Run(double[] inputs) {
            return Forward(inputs)[Hidden + 1];
        }

        /// <summary>
        /// One backpropagation pass toward the target outputs.
        /// </summary>
        public void Train(double[] inputs, double[] targets) {
            double[][] a = Forward(inputs);
            double[] delta = new double[Outputs];
            for (int j = 0; j < Outputs; j++) {
                double o = a[Hidden + 1][j];
                delta[j] = (targets[j] - o) * (LinearOutput ? 1.0 : o * (1.0 - o));
            }
            for (int l = Hidden; l >= 0; l--) {
                double[] input = a[l], previous = new double[input.Length];
                for (int j = 0; j < Outputs; j++) {
                    double[] w = m_Weights[l][j], c = m_Changes[l][j];
                    for (int i = 0; i <= input.Length; i++) {
                        double x = i < input.Length ? input[i] : 1.0;
                        if (i < input.Length) previous[i] += delta[j] * w[i] * x * (1.0 - x);
                        double change = LearningRate * delta[j] * x + (UseMomentum ? MomentumFactor * c[i] : 0.0);
                        w[i] += change;
                        c[i] = change;
                    }
                }
                delta = previous;
            }
        }

        public void Save(string path) {
            using (BinaryWriter writer = new BinaryWriter(File.Create(path))) {
                writer.Write(Quality); writer.Write(LetterCase); writer.Write(Hidden); writer.Write(Outputs);
                writer.Write(LearningRate); writer.Write(MomentumFactor);
                writer.Write(UseMomentum); writer.Write(LinearOutput);
                foreach (double[][] layer in m_Weights)
                    foreach (double[] w in layer)
                        foreach (double weight in w) writer.Write(weight);
            }
        }

        public static NeuralNetwork Load(string path) {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path))) {
                NeuralNetwork network = new NeuralNetwork(reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32(),
                    reader.ReadInt32(), reader.ReadDouble(), reader.ReadDouble(), reader.ReadBoolean(), reader.ReadBoolean());
                foreach (double[][] layer in network.m_Weights)
                    foreach (double[] w in layer)
                        for (int i = 0; i < w.Length; i++) w[i] = reader.ReadDouble();
                return network;
            }
        }
    }
}
