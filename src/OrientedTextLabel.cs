/*
 * A Label that paints its own text in one of three layouts: rotated as a whole about the control's
 * center, spread character by character along an arc, or spaced evenly around a full circle. Each
 * of its four properties stores its value in a private field and calls Invalidate on every set, so
 * the next OnPaint redraws with the new value. OnPaint reads all four fields each time and does
 * not call the base painting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace HTTPAReader
{
    public class OrientedTextLabel : Label
    {
        /// <summary>
        /// Held in degrees. OnPaint converts it to radians to place the glyphs and passes it as
        /// degrees to RotateTransform.
        /// </summary>
        private double rotationAngle;
        private String text = String.Empty;
        private Orientation textOrientation;
        private Direction textDirection;

        /// <summary>
        /// By default the whole text is drawn as one line at 0 degrees, in a 105 by 12 control.
        /// </summary>
        public OrientedTextLabel()
        {
            rotationAngle = 0.0;
            textOrientation = Orientation.Rotate;
            this.Size = new Size(105, 12);
        }

        public double RotationAngle
        {
            get
            {
                return this.rotationAngle;
            }
            set
            {
                this.rotationAngle = value;
                this.Invalidate();
            }
        }

        public Orientation TextOrientation
        {
            get
            {
                return this.textOrientation;
            }
            set
            {
                this.textOrientation = value;
                this.Invalidate();
            }
        }

        public Direction TextDirection
        {
            get
            {
                return this.textDirection;
            }
            set
            {
                this.textDirection = value;
                this.Invalidate();
            }
        }

        public override string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Brush foreBrush = new SolidBrush(this.ForeColor);
            float textWidth, textHeight, radius, angle;
            int i;

            SizeF measureSizeF = g.MeasureString(text, Font);
            textWidth = measureSizeF.Width;
            textHeight = measureSizeF.Height;
            // The radius is 90% of half the smaller client side; for example, a 105x12 control
            // gives 12 * 0.9 / 2 = 5.4. The arc and circle layouts place characters on a circle of
            // this radius centered at (radius, radius), not at the control's center.
            radius = 0.0f;
            if (this.ClientRectangle.Width < this.ClientRectangle.Height)
                radius = this.ClientRectangle.Width * 0.9f / 2f;
            else
                radius = this.ClientRectangle.Height * 0.9f / 2f;

            switch (textOrientation)
            {
                case Orientation.Arc:
                    // This is the angle step per character in radians, scaled from the measured
                    // text width. Character i sits at angle*i plus the rotation, at x = r(1 - cos)
                    // and y = r(1 - sin). The counterclockwise branch uses 1 + sin, which mirrors
                    // the path vertically. With empty text both loops draw nothing.
                    angle = (2f * textWidth) / radius / text.Length;
                    if (textDirection == Direction.Clockwise)
                    {
                        for (i = 0; i < text.Length; i++)
                        {
                            g.TranslateTransform((float)(radius * (1.0 - Math.Cos(angle * i + rotationAngle / 180.0 * Math.PI))),
                                (float)(radius * (1.0 - Math.Sin(angle * i + rotationAngle / 180.0 * Math.PI))));
                            // Each glyph is turned by -90 degrees plus its position angle,
                            // converted back to degrees, so it follows the curve. ResetTransform
                            // after each character keeps the translations and rotations from
                            // adding up.
                            g.RotateTransform(-90 + (float)rotationAngle + 180f * angle * i / (float)Math.PI);
                            g.DrawString(text[i].ToString(), this.Font, foreBrush, 0.0f, 0.0f);
                            g.ResetTransform();
                        }
                    }
                    else
                    {
                        for (i = 0; i < text.Length; i++)
                        {
                            g.TranslateTransform((float)(radius * (1.0 - Math.Cos(angle * i + rotationAngle / 180.0 * Math.PI))),
                                (float)(radius * (1.0 + Math.Sin(angle * i + rotationAngle / 180.0 * Math.PI))));
                            g.RotateTransform(-90f - (float)rotationAngle - 180f * angle * i / (float)Math.PI);
                            g.DrawString(text[i].ToString(), this.Font, foreBrush, 0.0f, 0.0f);
                            g.ResetTransform();
                        }
                    }
                    break;
                case Orientation.Circle:
                    if (textDirection == Direction.Clockwise)
                    {
                        for (i = 0; i < text.Length; i++)
                        {
                            // Characters are spaced a full turn divided by the count; for example,
                            // four characters sit 90 degrees apart. Each glyph is turned by the
                            // same 360/n step.
                            g.TranslateTransform((float)(radius * (1.0 - Math.Cos(2.0 * Math.PI / text.Length * i + rotationAngle / 180.0 * Math.PI))),
                                (float)(radius * (1.0 - Math.Sin(2.0 * Math.PI / text.Length * i + rotationAngle / 180.0 * Math.PI))));
                            g.RotateTransform(-90f + (float)rotationAngle + ((360f / text.Length) * i));
                            g.DrawString(text[i].ToString(), this.Font, foreBrush, 0.0f, 0.0f);
                            g.ResetTransform();
                        }
                    }
                    else
                    {
                        for (i = 0; i < text.Length; i++)
                        {
                            g.TranslateTransform((float)(radius * (1.0 - Math.Cos(2.0 * Math.PI / text.Length * i + rotationAngle / 180.0 * Math.PI))),
                                (float)(radius * (1.0 + Math.Sin(2.0 * Math.PI / text.Length * i + rotationAngle / 180.0 * Math.PI))));
                            g.RotateTransform(-90f - (float)rotationAngle - ((360f / text.Length) * i));
                            g.DrawString(text[i].ToString(), this.Font, foreBrush, 0.0f, 0.0f);
                            g.ResetTransform();
                        }
                    }
                    break;
                case Orientation.Rotate:
                    double angleRadians = rotationAngle / 180 * Math.PI;
                    // Moves the origin so that, once the text is rotated about it, the center of
                    // the text box lands on the client center. At 0 degrees the origin is ((Width
                    // - textWidth)/2, (Height - textHeight)/2); at 90 degrees it becomes ((Width +
                    // textHeight)/2, (Height - textWidth)/2).
                    g.TranslateTransform((this.ClientRectangle.Width + (float)(textHeight * Math.Sin(angleRadians)) - (float)(textWidth * Math.Cos(angleRadians))) / 2f,
                        (this.ClientRectangle.Height - (float)(textHeight * Math.Cos(angleRadians)) - (float)(textWidth * Math.Sin(angleRadians))) / 2f);
                    g.RotateTransform((float)rotationAngle);
                    g.DrawString(text, this.Font, foreBrush, 0.0f, 0.0f);
                    g.ResetTransform();
                    break;
                // Any other TextOrientation value draws nothing.
                default:
                    break;
            }
            // A new brush is created on every paint, so it is released here.
            foreBrush.Dispose();
        }
    }
}
